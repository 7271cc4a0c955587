// Stand-in for the program's web API server: the steps of the report and automatic-document
// screens (the product's period list, a filtered document list, a document's serials and the
// document holding a serial), computed from the stored rows as the real server's views give them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // null when the action is none of these.
        static List<JObject> ReportsStep(string action, string controller, JObject keys)
        {
            // A period read's UserID (GetAllPeriodCache, GetPeriodByProductID) is the reader, whose stores' periods it asks;
            // a period's own UserID is the user who saved it (SavePeriod): it selects none.
            if (controller == "Period" && action.StartsWith("Get")) Find(keys, "UserID")?.Remove();
            // Period/GetAllPeriod posts only the product (no store, no user): the product's periods, with one
            // current period, the first store's active one (the stores' own active periods come with a user:
            // GetAllPeriodCache, GetPeriodByProductID).
            if (controller == "Period" && action == "GetAllPeriod")
            {
                string e = Key("Period");
                var rows = Filter(e, keys, out _).ToList();
                var current = rows.Where(r => Text(Find(r, "IsActive")?.Value) == "True")
                    .OrderBy(r => Decimal(Find(r, "StoreID")?.Value)).ThenBy(r => Decimal(r["ID"])).FirstOrDefault();
                return rows.Select(r => new JObject(View(e, r)) { ["IsActive"] = r == current }).ToList();
            }
            // Get<X>ByFilter where X has lines (WarehouseInOut/GetWarehouseInOutByFilter): the X rows
            // with their document type's columns (Name, Code, NameEng, DocAction …) and CountSerial,
            // the number of their lines (a line is one serial); a posted key names a column to equal,
            // an F<Column> key a text the column (or <Column>Name) holds.
            var filter = Regex.Match(action, "^Get([A-Z]\\w*)ByFilter$");
            if (filter.Success && store.ContainsKey(Key(filter.Groups[1].Value + "Line")))
            {
                string x = filter.Groups[1].Value, e = Key(x);
                var lines = store[Key(x + "Line")];
                var result = new List<JObject>();
                foreach (var head in store[e])
                {
                    var row = new JObject(View(e, head));
                    if (Row("doctype", Text(Find(head, "DocTypeID")?.Value)) is JObject type)
                        foreach (var p in type.Properties().Where(p => p.Name != "ID" && Find(row, p.Name) == null)) row[p.Name] = p.Value.DeepClone();
                    row["CountSerial"] = lines.Count(l => Text(Find(l, x + "ID")?.Value) == Text(head["ID"]));
                    bool kept = true;
                    foreach (var k in keys.Properties().Where(k => !string.IsNullOrEmpty(Text(k.Value))))
                    {
                        string v = Text(k.Value);
                        if (Find(row, k.Name) is JProperty col) kept &= Text(col.Value) == v || Bit(col.Value) == v;
                        else if (k.Name.Length > 1 && k.Name[0] == 'F' && (Find(row, k.Name.Substring(1) + "Name") ?? Find(row, k.Name.Substring(1))) is JProperty text)
                            kept &= (Text(text.Value) ?? "").Contains(v);
                    }
                    if (kept) result.Add(row);
                }
                return result;
            }
            // Get<X>LineBy<X>ID (WarehouseInOut/GetWarehouseInOutLineByWarehouseInOutID): X's lines, each
            // with the Serial, Barcode and GoodCodeID of its good (GoodID) and its good code's view columns (GoodCodeName,
            // GoodUnitName …, which X line's view names as the readers take them: UnitName, SecUnitName).
            var lineOf = Regex.Match(action, "^Get([A-Z]\\w*)LineBy([A-Z]\\w*)ID$");
            if (lineOf.Success && lineOf.Groups[1].Value == lineOf.Groups[2].Value && store.TryGetValue(Key(lineOf.Groups[1].Value + "Line"), out var own) && own.Any(l => Find(l, "GoodID") != null))
            {
                string e = Key(lineOf.Groups[1].Value + "Line");
                var id = new JObject(keys.Properties().Where(p => p.Name.Equals(lineOf.Groups[1].Value + "ID", StringComparison.OrdinalIgnoreCase)));
                return Filter(e, id, out _).Select(l =>
                {
                    var row = new JObject(l);
                    if (Row("good", Text(Find(l, "GoodID")?.Value)) is JObject good)
                        foreach (var c in new[] { "Serial", "Barcode", "GoodCodeID" }) if (Find(row, c) == null && Find(good, c) != null) row[c] = Find(good, c).Value.DeepClone();
                    if (Row(Key("GoodCode"), Text(Find(row, "GoodCodeID")?.Value)) is JObject code)
                        foreach (var p in View(Key("GoodCode"), code).Properties().Where(p => p.Name != "ID" && Find(row, p.Name) == null)) row[p.Name] = p.Value.DeepClone();
                    return View(e, row);
                }).ToList();
            }
            // Get<Information>DocBySerial (WarehouseInOut/GetInformationDocBySerial): the documents whose
            // lines hold the good of that serial, the newest first: DocID, DocNo, DocTypeName, Serial.
            if (Regex.IsMatch(action, "^Get\\w*DocBySerial$") && store.TryGetValue(Key(controller + "Line"), out var docLines))
            {
                string serial = Text(Find(keys, "Serial")?.Value);
                var goods = Rows("Good").Where(g => serial != null && Text(g["Serial"]) == serial).Select(g => Text(g["ID"])).ToList();
                return docLines.Where(l => goods.Contains(Text(Find(l, "GoodID")?.Value)))
                    .Select(l => Row(Key(controller), Text(Find(l, controller + "ID")?.Value))).Where(h => h != null).Distinct()
                    .OrderByDescending(h => Decimal(h["ID"])).Select(h =>
                    {
                        var view = View(Key(controller), h);
                        return new JObject { ["DocID"] = h["ID"], ["DocNo"] = Find(view, "DocNo")?.Value.DeepClone(), ["DocTypeName"] = Find(view, "DocTypeName")?.Value.DeepClone(), ["Serial"] = serial };
                    }).ToList();
            }
            return null;
        }
    }
}
