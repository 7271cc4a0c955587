/*
 * Record for a named object with an optional parent ID, an activation flag and an application ID.
 */
using System;
using SharedLibrary;
using API;

public class ObjectClass
{
    public int ID { get; set; }
    public string ObjectNameEng { get; set; }
    public string ObjectName { get; set; }
    /// <summary>
    /// Alias with no storage of its own: reading or writing it reads or writes ObjectName.
    /// </summary>
    public string ObjectNameFa { get => ObjectName; set => ObjectName = value; }
    public Nullable<int> ParentID { get; set; }
    public bool IsActiveUserGroups { get; set; }
    public int ApplicationID { get; set; }
}
