// Stand-in for the program's web API server: steps with a plain meaning that the URL convention
// gets wrong, computed from the stored rows: an edit of one column, a bulk insert, a total permit
// dissolved, a permit's reads not yet received, a stuff good's stock per batch, a document against
// the documents made from it, the goods with their bills of materials or sub-serial exceptions, and
// where-clause readers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // null when the action is none of these.
        static List<JObject> PlainStep(string action, string controller, JObject keys)
        {
            string K(string name) => Text(Find(keys, name)?.Value);
            switch (controller + "/" + action)
            {
                // An edit (an ID) changes the account code only: the edit posts no good (GoodCodeID 0).
                case "GoodCodeXAccountCode/InsertUpdateGoodCodeXAccountCode":
                    {
                        var row = NewID(Find(keys, "ID")?.Value) ? null : Row(Entity("GoodCodeXAccountCode", controller, "Update"), K("ID"));
                        if (row == null) return null;
                        row["SLAccountCode"] = K("SLAccountCode");
                        return new List<JObject> { row };
                    }
                // The posted rows (a DataTable as JSON text) go into the named table ([schema.]name), each a new row.
                case "Stable/BulkInsert":
                    {
                        string e = Entity(Regex.Replace(K("tableName") ?? "", @"^.*\.|[\[\]]", ""), "", "Insert");
                        return Posted(keys, "pDataTable").Select(r => Upsert(e, new JObject(r.Properties().Where(p => p.Name != "ID")))).ToList();
                    }
                // The total permit is deleted and its permits are free for another.
                case "Permission/UpdateAndDeleteBasePermissionByBasePermissionID":
                    {
                        var permits = Rows("Permission");
                        foreach (var p in permits.Where(p => Text(Find(p, "BasePermissionID")?.Value) == K("BasePermissionID"))) p[Find(p, "BasePermissionID").Name] = null;
                        var gone = permits.Where(p => Text(p["ID"]) == K("BasePermissionID")).ToList();
                        permits.RemoveAll(gone.Contains);
                        DeleteLines(Key("Permission"), gone);
                        return new List<JObject>();
                    }
                // The good's stock per batch in the period's documents: receipts less issues, in the main and secondary units.
                // A save's final check (StuffWareHouseDocFinalCheckQtyByStoreAndBatchID) asks the same of the posted batches (a comma list) in PeriodID.
                case "StuffWarehouseInOut/GetStuffStoreStatusByGoodCodeID":
                case "StuffWarehouseInOut/StuffWareHouseDocFinalCheckQtyByStoreAndBatchID":
                    {
                        var docs = Rows("StuffWarehouseInOut").Where(d => Text(d["PeriodID"]) == (K("ActivePeriodID") ?? K("PeriodID"))).ToDictionary(d => Text(d["ID"]), d => Decimal(Row("doctype", Text(d["DocTypeID"]))?["DocAction"]));
                        string Header(JObject l) => Text(l["IOHeaderID"] ?? l["StuffWarehouseInOutID"]) ?? "";
                        var batches = K("StuffBatchID")?.Split(',');
                        return Rows("StuffWarehouseInOutLine").Where(l => docs.ContainsKey(Header(l)) && (batches?.Contains(Text(l["StuffBatchID"])) ?? Text(Row(Key("StuffBatch"), Text(l["StuffBatchID"]))?["GoodCodeID"]) == K("GoodCodeID")))
                            .GroupBy(l => Text(l["StuffBatchID"])).Select(b => new JObject
                            {
                                ["StuffBatchID"] = long.Parse(b.Key),
                                ["GoodCodeID"] = Row(Key("StuffBatch"), b.Key)?["GoodCodeID"],
                                ["StoredMainUnit"] = b.Sum(l => Decimal(l["Qty"]) * docs[Header(l)]),
                                ["StoredSecondaryUnit"] = b.Sum(l => Decimal(l["Qty2"]) * docs[Header(l)]),
                            }).ToList();
                    }
                // Each serial of the document (P) beside the same serial in the documents made from it
                // (C, whose WareHouseRefID is the document): Status 1 read, 0 not read, 2 read beyond it, 3 another quantity.
                case "WarehouseInOut/GetWarehouseInOutLineAndRefDocInfoByWarehouseInOutID":
                    {
                        var lines = Rows("WarehouseInOutLine");
                        var parent = Row(Key("WarehouseInOut"), K("WarehouseInOutID"));
                        if (parent == null) return new List<JObject>();
                        var children = Rows("WarehouseInOut").Where(h => Text(h["WareHouseRefID"]) == K("WarehouseInOutID")).ToList();
                        List<(JObject head, JObject line)> Of(IEnumerable<JObject> heads) => heads.SelectMany(h => lines.Where(l => Text(l["WarehouseInOutID"]) == Text(h["ID"])).Select(l => (h, l))).ToList();
                        var own = Of(new[] { parent });
                        var made = Of(children);
                        void Doc(JObject row, string side, (JObject head, JObject line) at)
                        {
                            var head = at.head == null ? new JObject() : View(Key("WarehouseInOut"), at.head);
                            row[side + "ID"] = head["ID"];
                            foreach (var c in new[] { "DocNo", "DocDate", "FromToName", "DocTypeName", "StoreName" }) row[side + c] = Find(head, c)?.Value.DeepClone();
                            row[side + "Qty"] = at.line?["Qty"];
                        }
                        JObject Serial((JObject head, JObject line) at)
                        {
                            var good = Row(Key("Good"), Text(at.line["GoodID"]));
                            var code = Row(Key("GoodCode"), Text(good?["GoodCodeID"]));
                            return new JObject { ["Serial"] = good?["Serial"], ["GoodCode"] = code?["GoodCode"], ["GoodCodeName"] = code?["GoodCodeName"] };
                        }
                        var result = new List<JObject>();
                        foreach (var p in own)
                        {
                            var row = Serial(p);
                            Doc(row, "P", p);
                            var c = made.FirstOrDefault(m => Text(m.line["GoodID"]) == Text(p.line["GoodID"]));
                            Doc(row, "C", c);
                            row["Status"] = c.line == null ? 0 : Decimal(c.line["Qty"]) == Decimal(p.line["Qty"]) ? 1 : 3;
                            result.Add(row);
                        }
                        foreach (var c in made.Where(m => !own.Any(p => Text(p.line["GoodID"]) == Text(m.line["GoodID"]))))
                        {
                            var row = Serial(c);
                            Doc(row, "P", default);
                            Doc(row, "C", c);
                            row["Status"] = 2;
                            result.Add(row);
                        }
                        return result;
                    }
                // The goods (products, or stuff goods) each with its bill of materials where one is saved.
                case "BillOfMaterials/GetAllBillOfMaterialsByIsStuff":
                    return Rows("GoodCode").Where(g => (Text(g["IsStuff"]) == "True") == (K("IsStuff") == "True")).Select(g =>
                    {
                        var row = View(Key("GoodCode"), g);
                        var bom = Rows("BillOfMaterials").FirstOrDefault(b => Text(b["GoodCodeID"]) == Text(g["ID"]));
                        var view = new JObject { ["GoodCodeID"] = g["ID"], ["GoodCode"] = row["GoodCode"], ["GoodCodeName"] = row["GoodCodeName"], ["SecGoodCode"] = row["SecGoodCode"],
                            ["BillOfMaterialID"] = bom?["ID"], ["BillOfMaterialName"] = bom?["BillOfMaterialName"], ["IsActiveAdminMode"] = bom?["IsActiveAdminMode"] ?? false,
                            ["IsAssemblyGoodContinuous"] = bom?["IsAssemblyGoodContinuous"] ?? false, ["StuffGroupName"] = row["StuffGroupName"], ["StuffGroupCode"] = row["StuffGroupCode"] };
                        return view;
                    }).ToList();
                // The good codes, each with its row among the codes made without a sub-serial (its ID there, or null).
                case "GoodCode/GetAllGoodCodeAndGoodCodesWithoutSubSerial":
                    return Rows("GoodCode").Select(g =>
                    {
                        var row = View(Key("GoodCode"), g);
                        return new JObject { ["ID"] = g["ID"], ["GoodCodesWithoutSubSerialID"] = Rows("GoodCodesWithoutSubSerial").FirstOrDefault(w => Text(w["GoodCodeID"]) == Text(g["ID"]))?["ID"],
                            ["GoodCode"] = row["GoodCode"], ["SecGoodCode"] = row["SecGoodCode"], ["GoodCodeName"] = row["GoodCodeName"] };
                    }).ToList();
                // A new ID adds the good code to them (its ID back), an ID removes that row.
                case "GoodCode/InsertDeleteGoodCodesWithoutSubSerial":
                    if (NewID(Find(keys, "ID")?.Value))
                        return One("ID", Upsert(Key("GoodCodesWithoutSubSerial"), new JObject { ["GoodCodeID"] = long.Parse(K("GoodCodeID")) })["ID"]);
                    Rows("GoodCodesWithoutSubSerial").RemoveAll(w => Text(w["ID"]) == K("ID"));
                    return One("ID", long.Parse(K("ID")));
                // A form's subject names: the row of the form type and subject takes the name and input language.
                case "WarehouseInOut/UpdateFieldName":
                    {
                        string e = Entity("FieldName", controller, "Get");
                        var rows = store[e].Where(r => Text(r["FormTypeID"]) == K("FormTypeID") && Text(r["FieldName"]) == K("FieldName")).ToList();
                        foreach (var r in rows) Write(e, r, new JObject(keys.Properties().Where(p => p.Name == "Name" || p.Name == "InputLanguage")), new string[0]);
                        return rows;
                    }
                // A permit's reads that no stuff document has taken yet (HasStuffWarehouseDoc 0): what a receipt from it takes.
                case "StuffPermission/GetStuffPermissionByPermissionID":
                    {
                        string e = Entity("StuffPermission", controller, "Get");
                        return Filter(e, new JObject(keys) { ["HasStuffWarehouseDoc"] = 0 }, out _).Select(r => View(e, r)).ToList();
                    }
            }
            return null;
        }

        // A WHERE clause the client writes: conditions [Table.]Column op value joined by AND, each
        // maybe in brackets, op one of = <> < <= > >=, value a number or a quoted text (a date
        // compares as a date); an empty clause keeps every row, a condition not so written too.
        static Func<JObject, bool> Where(string entity, string clause)
        {
            var conditions = Regex.Split(clause ?? "", @"\s+and\s+", RegexOptions.IgnoreCase).Where(c => c.Trim().Length > 0)
                .Select(c => Regex.Match(c, @"^\s*\(?\s*(?:\[?\w+\]?\.)?\[?(\w+)\]?\s*(=|<>|<=|>=|<|>)\s*(?:N?'((?:[^']|'')*)'|(-?[0-9.]+))\s*\)?\s*$"))
                .Where(m => m.Success).Select(m => (col: Column(entity, m.Groups[1].Value) ?? m.Groups[1].Value, op: m.Groups[2].Value, value: m.Groups[3].Success ? m.Groups[3].Value.Replace("''", "'") : m.Groups[4].Value)).ToList();
            int Compare(JToken stored, string value)
            {
                string s = Text(stored) ?? "";
                if (stored?.Type == JTokenType.Boolean && Bit(stored) == value) return 0;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal a) && decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal b)) return a.CompareTo(b);
                if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime x) && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime y)) return x.CompareTo(y);
                return string.Compare(s, value, StringComparison.OrdinalIgnoreCase);
            }
            return r => conditions.All(c =>
            {
                int d = Compare(Find(r, c.col)?.Value, c.value);
                return c.op == "=" ? d == 0 : c.op == "<>" ? d != 0 : c.op == "<" ? d < 0 : c.op == "<=" ? d <= 0 : c.op == ">" ? d > 0 : d >= 0;
            });
        }
    }
}
