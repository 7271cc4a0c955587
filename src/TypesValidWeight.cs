/*
 * Holds a TypesID with min and max weights, all three kept as strings.
 */
using SharedLibrary;
using API;

public class TypesValidWeight
{
    public string TypesID { get; set; }
    public string MinWeight { get; set; }
    public string MaxWeight { get; set; }
}
