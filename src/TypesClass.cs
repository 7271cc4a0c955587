/*
 * Record for a type entry with names, a code, a PropID, an optional parent, visibility, an image
 * as raw bytes and two extra fields.
 */
using System;

public class TypesClass
{
    public int ID { get; set; }
    public string Name { get; set; }
    public string NameEng { get; set; }
    public string Code { get; set; }
    public int PropID { get; set; }
    public Nullable<int> ParentID { get; set; }
    public bool Visible { get; set; }
    /// <summary>
    /// May be null; the class does no copying or checks on it.
    /// </summary>
    public byte[] TypesImage { get; set; }
    public bool IsExist1 { get; set; }
    public string StrSubject { get; set; }
}
