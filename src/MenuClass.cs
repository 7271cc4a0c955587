/*
 * Property bag for a menu entry with two IDs, a name and two flags.
 */
using SharedLibrary;
using API;

public class MenuClass
{
    public int ID { get; set; }
    public int ProductID { get; set; }
    public string MenuName { get; set; }
    public bool Visible { get; set; }
    public bool HasCustomization { get; set; }
}
