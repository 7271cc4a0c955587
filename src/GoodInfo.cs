/*
 * Name/value pair with an optional order, holding one property entry.
 */
using System;
using API;
using SharedLibrary;

public class GoodInfo
{
    public string PropertyName { get; set; }
    public string PropertyValue { get; set; }
    public Nullable<int> PropertyOrder { get; set; }
}
