// Stand-in for the program's web API server: the steps of documents (invoices, periods, a user's
// stores, counts and scalar look-ups), computed from the stored rows as the real server's views do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // null when the action is none of these; keys may be completed for the convention that follows (a new header's number).
        static List<JObject> DocumentStep(string action, string controller, JObject keys)
        {
            // GetCountOf<X>[By…] (Invoice/GetCountOfInvoice): the number of X rows the posted keys select.
            var count = Regex.Match(action, "^GetCountOf([A-Z]\\w*?)(By[A-Z]\\w*)?$");
            if (count.Success)
            {
                string e = Entity(count.Groups[1].Value, controller, "Get");
                return One("Count", Filter(e, keys, out _).Count());
            }
            // Get<X>By<X>ID where X is kept as <X>Header and <X>Line (Invoice/GetInvoiceByInvoiceID):
            // the header's lines, each with the header's and its good's columns.
            var whole = Regex.Match(action, "^Get([A-Z]\\w*?)By([A-Z]\\w*?)ID$");
            if (whole.Success && whole.Groups[1].Value == whole.Groups[2].Value && store.TryGetValue(Key(whole.Groups[1].Value + "Header"), out var headers) && store.ContainsKey(Key(whole.Groups[1].Value + "Line")))
            {
                string x = whole.Groups[1].Value, id = Text((Find(keys, x + "HeaderID") ?? Find(keys, x + "ID") ?? Find(keys, "ID"))?.Value);
                var header = headers.FirstOrDefault(h => Text(h["ID"]) == id);
                if (header == null) return new List<JObject>();
                return store[Key(x + "Line")].Where(l => Text(Find(l, x + "HeaderID")?.Value) == id).Select(l =>
                {
                    var row = View(Key(x + "Header"), header);
                    row = new JObject(row) { [x + "HeaderID"] = header["ID"] };
                    var good = Row("goodcode", Text(Find(l, "GoodCodeID")?.Value));
                    if (good != null) foreach (var p in View("goodcode", good).Properties().Where(p => p.Name != "ID")) row[p.Name] = p.Value.DeepClone();
                    foreach (var p in Joined(l).Properties()) row[p.Name] = p.Value.DeepClone();
                    row[x + "LineID"] = l["ID"];
                    return row;
                }).ToList();
            }
            // A new <X>Header saved with <X>No 0 or empty, or not as a version of the same number (Invoice/
            // InserUpdateInvoiceHeader's SameNo False), takes the next number among the headers of its type.
            var save = Regex.Match(action, "^(InsertUpdate|InserUpdate|Insert|Save)([A-Z]\\w*)Header$");
            if (save.Success)
            {
                string x = save.Groups[2].Value, e = Entity(x + "Header", controller, "Insert");
                var no = Find(keys, x + "No");
                var idKey = keys.Properties().FirstOrDefault(p => Column(e, p.Name) == "ID");
                if (no != null && (idKey == null || NewID(idKey.Value)) && ((Text(no.Value) ?? "0").Trim('0').Length == 0 || Text(Find(keys, "SameNo")?.Value) == "False"))
                {
                    var type = new JObject(keys.Properties().Where(p => p.Name.EndsWith("TypeID")));
                    no.Value = Numbers(Filter(e, type, out _), x + "No").DefaultIfEmpty(0).Max() + 1;
                }
                return null;
            }
            // Get<X>NameBy<Key> (WarehouseInOut/GetStoreNameBySerial): the name of the X that the row
            // holding that key names by its <X>ID; one row always, its name empty when none does
            // (not GetFieldNameByFormTypeID, whose X names no stored rows and whose key is an ID).
            var name = Regex.Match(action, "^Get([A-Z][a-z]+)NameBy([A-Z]\\w*)$");
            if (name.Success && store.TryGetValue(Key(name.Groups[1].Value), out var xs) && xs.Count > 0 && !Regex.IsMatch(name.Groups[2].Value, "(ID|Clause)$"))
            {
                string x = name.Groups[1].Value, by = name.Groups[2].Value, value = Text(Find(keys, by)?.Value);
                var holder = store.Values.SelectMany(rows => rows).FirstOrDefault(r => value != null && Text(Find(r, by)?.Value) == value && Find(r, x + "ID") != null);
                var named = holder == null ? null : Row(Key(x), Text(Find(holder, x + "ID").Value));
                return One(x + "Name", named == null ? "" : NameOf(named, x));
            }
            // A list asked for with every key -1 (GoodCodeXAccountCode/GetGoodCodeXAccountCode(-1, -1)): every row.
            if (action.StartsWith("Get") && kinds.TryGetValue(controller + "/" + action, out string kind) && Regex.IsMatch(kind, "^I?List<")
                && keys.Properties().Any(p => Text(p.Value) == "-1") && keys.Properties().All(p => Text(p.Value) == "-1" || string.IsNullOrEmpty(Text(p.Value))))
            {
                string e = Entity(action.Substring(3), controller, "Get");
                return store[e].Select(r => View(e, r)).ToList();
            }
            // Get<A>X<B> posting only an A's ID (User2/GetUsers2XStore): every B row, with the A's link row to
            // it where there is one (its ID and flags; S<B>ID, <B>Code and <B>Name are the B row's own).
            var link = Regex.Match(action, "^Get([A-Z][a-z0-9]*)X([A-Z][a-z]*)$");
            if (link.Success && keys.Count == 1 && Find(keys, "ID") != null && store.TryGetValue(Key(link.Groups[1].Value), out var owners) && owners.Count > 0 && store.TryGetValue(Key(link.Groups[2].Value), out var targets) && targets.Count > 0)
            {
                string a = Singular(Regex.Replace(link.Groups[1].Value, "[0-9]+$", "")), b = link.Groups[2].Value;
                string e = Entity(link.Groups[1].Value + "X" + b, controller, "Get"), owner = Text(Find(keys, "ID")?.Value);
                return targets.Select(t =>
                {
                    var own = store[e].FirstOrDefault(r => Text(Find(r, a + "sID")?.Value ?? Find(r, a + "ID")?.Value) == owner && Text(Find(r, b + "ID")?.Value) == Text(t["ID"]));
                    var row = own == null ? new JObject { ["ID"] = null, [a + "sID"] = null, [b + "ID"] = null } : new JObject(own);
                    row["S" + b + "ID"] = t["ID"];
                    row[b + "Code"] = (Find(t, "Code") ?? Find(t, b + "Code"))?.Value.DeepClone();
                    row[b + "Name"] = NameOf(t, b);
                    foreach (var p in t.Properties().Where(p => p.Name.StartsWith("Is") && p.Name.EndsWith(b) && Find(row, p.Name) == null)) row[p.Name] = p.Value.DeepClone();
                    return row;
                }).ToList();
            }
            // Save<A>X<B> posting a list of links (User2/SaveUsers2XStore: Stores of {UserXStoreID, StoreID, flags}):
            // each item a row with the call's other keys; its <A>X<B>ID names the row it updates.
            var links = Regex.Match(action, "^(Save|InsertUpdate)([A-Z][a-z0-9]*X[A-Z][a-z]*)$");
            var items = keys.Properties().FirstOrDefault(p => p.Value is JArray arr && arr.Count > 0 && arr.All(i => i is JObject));
            if (links.Success && items != null)
            {
                string e = Entity(links.Groups[2].Value, controller, "Insert"), words = Words(links.Groups[2].Value);
                var made = new List<JObject>();
                foreach (JObject item in (JArray)items.Value)
                {
                    var row = new JObject(keys.Properties().Where(p => p != items && p.Name != "ID" && p.Value is JValue).Select(p => new JProperty(p.Name, p.Value)));
                    foreach (var p in item.Properties())
                        if (p.Name.EndsWith("ID") && Words(p.Name.Substring(0, p.Name.Length - 2)) == words) row["ID"] = p.Value;
                        else row[p.Name] = p.Value;
                    made.Add(Upsert(e, row));
                }
                return made.Take(1).ToList();
            }
            // Update…PeriodByStoreID posting NewPeriodID (Period/UpdateAllUserPeriodByStoreID): that
            // period becomes the store's active one, the store's other periods inactive.
            if (Regex.IsMatch(action, "^Update\\w*PeriodByStoreID$") && Find(keys, "NewPeriodID") != null)
            {
                string storeID = Text(Find(keys, "StoreID")?.Value), periodID = Text(Find(keys, "NewPeriodID").Value);
                foreach (var p in store["period"].Where(p => Text(p["StoreID"]) == storeID)) p["IsActive"] = Text(p["ID"]) == periodID;
                return new List<JObject>();
            }
            // Get<Q><X>LineBy… where <Q><X>Line holds no rows, <X>Line does and Q names no entity
            // (WarehouseInOut/GetElvaRioWarehouseInOutLineByInOutID): the <X>Line rows of the posted
            // header, the key a shortening of <X>ID (InOutID of WarehouseInOutID); each line's ID under <X>LineID too.
            var qualified = Regex.Match(action, "^Get([A-Z]\\w*Line)By([A-Z]\\w*)ID$");
            string lineName = qualified.Success ? qualified.Groups[1].Value : null;
            string inner = lineName == null || (store.TryGetValue(Key(lineName), out var own) && own.Count > 0) ? null
                : Regex.Matches(lineName, "(?<=.)[A-Z]").Cast<Match>().Select(c => lineName.Substring(c.Index)).FirstOrDefault(t => store.TryGetValue(Key(t), out var r) && r.Count > 0 && !store.ContainsKey(Key(lineName.Substring(0, lineName.Length - t.Length))));
            if (inner != null)
            {
                string e = Key(inner), x = inner.Substring(0, inner.Length - 4), by = qualified.Groups[2].Value;
                string col = x.EndsWith(by) ? x + "ID" : by + "ID", id = Text((Find(keys, by + "ID") ?? Find(keys, col))?.Value);
                return store[e].Where(l => Text(Find(l, col)?.Value) == id).Select(l => View(e, Keyed(e, l))).ToList();
            }
            // Get<X>By<Keys>Full (StuffPermission/GetStuffPermissionByPermissionIDFull): the X rows of
            // the By keys; the call's other keys (WhichQty, WithoutStuffBatch) choose the view's shape.
            var full = Regex.Match(action, "^Get([A-Z]\\w*?)By([A-Z]\\w*?)Full$");
            if (full.Success)
            {
                string e = Entity(full.Groups[1].Value, controller, "Get");
                var by = full.Groups[2].Value.Split(new[] { "And" }, StringSplitOptions.RemoveEmptyEntries);
                return Filter(e, new JObject(keys.Properties().Where(p => by.Contains(p.Name))), out _).Select(r => View(e, r)).ToList();
            }
            // Get<X>ToCreate<Y><X> (Permission/GetPermissionToCreateBasePermission): the X rows of the
            // posted keys that no <Y><X> joins yet (their <Y><X>ID empty).
            var free = Regex.Match(action, "^Get([A-Z]\\w*?)ToCreate([A-Z][a-z]*)\\1$");
            if (free.Success)
            {
                string x = free.Groups[1].Value, e = Entity(x, controller, "Get"), joins = free.Groups[2].Value + x + "ID";
                var all = Filter(e, keys, out _).Where(r => Regex.IsMatch(Text(Find(r, joins)?.Value) ?? "", "^(-1|0|)$")).ToList();
                return Page(all, keys).Select(r => View(e, r)).ToList();
            }
            // Get<X>4HavPricing (StuffWarehouseInOut/GetStuffWareHouseInOut4HavPricing and
            // WarehouseInOut/GetWareHouseInOut4HavPricing): the issue lines (document type of action -1)
            // of the posted store and period, each with its header's columns and its good.
            var pricing = Regex.Match(action, "^Get([A-Z]\\w*)4HavPricing$");
            if (pricing.Success)
                return IssueLines(Key(pricing.Groups[1].Value), keys).Select(p => p.Item1).ToList();
            // UpdatePrice<X> posting a store, a period and GoodCodeID (a list; empty for all)
            // (StuffWarehouseInOut/UpdatePriceStuffWarehouseInOut): each issue line of those goods takes
            // the average price of the goods' receipts in that store and period, weighted by quantity.
            var price = Regex.Match(action, "^UpdatePrice([A-Z]\\w*?)$");
            if (price.Success && Find(keys, "StoreID") != null && Find(keys, "PeriodID") != null)
            {
                string e = Key(price.Groups[1].Value);
                var goods = (Text(Find(keys, "GoodCodeID")?.Value) ?? "").Split(',').Select(g => g.Trim()).Where(g => g.Length > 0).ToList();
                var receipts = IssueLines(e, keys, 1).ToList();
                foreach (var (row, line) in IssueLines(e, keys))
                {
                    string good = Text(row["GoodCodeID"]);
                    if (goods.Count > 0 && !goods.Contains(good)) continue;
                    var same = receipts.Where(r => Text(r.Item1["GoodCodeID"]) == good && Decimal(r.Item1["Qty"]) > 0).ToList();
                    decimal qty = same.Sum(r => Decimal(r.Item1["Qty"]));
                    if (qty > 0) line[Find(line, "UnitPrice")?.Name ?? "Price"] = Math.Round(same.Sum(r => Decimal(r.Item1["Qty"]) * Decimal(r.Item1["Price"])) / qty, 4);
                }
                return new List<JObject>();
            }
            return null;
        }

        static decimal Decimal(JToken t) => decimal.TryParse(Text(t), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal d) ? d : 0;

        // The lines of <header> documents of the posted StoreID and PeriodID whose document type has
        // the given action (-1 issue, 1 receipt), each as (shown row, stored line): the header's
        // columns, the line's, its good's GoodCodeID, GoodCode and GoodCodeName (through its batch
        // or serial where the line names no good), Price (or UnitPrice), Qty and Qty2.
        static IEnumerable<(JObject, JObject)> IssueLines(string header, JObject keys, int action = -1)
        {
            if (!store.TryGetValue(header, out var heads) || !store.TryGetValue(header + "line", out var lines)) yield break;
            var select = new JObject(keys.Properties().Where(p => p.Name == "StoreID" || p.Name == "PeriodID"));
            string name = names.TryGetValue(header, out string n) ? n : header;
            foreach (var head in Filter(header, select, out _).ToList())
            {
                var type = Row("doctype", Text(Find(head, "DocTypeID")?.Value));
                if (type == null || Decimal(Find(type, "DocAction")?.Value) != action) continue;
                foreach (var line in lines.Where(l => Text((Find(l, name + "ID") ?? Find(l, "IOHeaderID"))?.Value) == Text(head["ID"])))
                {
                    var row = View(header, head);
                    foreach (var p in Joined(line).Properties()) row[p.Name] = p.Value.DeepClone();
                    row[name + "ID"] = head["ID"];
                    row[name + "LineID"] = line["ID"];
                    if (row["GoodCodeID"] == null)
                        foreach (var via in new[] { ("StuffBatchID", "stuffbatch"), ("GoodID", "good") })
                            if (Row(via.Item2, Text(Find(line, via.Item1)?.Value)) is JObject r && Find(r, "GoodCodeID") != null) { row["GoodCodeID"] = Find(r, "GoodCodeID").Value; break; }
                    if (Row("goodcode", Text(row["GoodCodeID"])) is JObject good)
                        foreach (var c in new[] { "GoodCode", "GoodCodeName" }) row[c] = Find(good, c)?.Value.DeepClone();
                    row["Price"] = Find(line, "Price")?.Value.DeepClone() ?? Find(line, "UnitPrice")?.Value.DeepClone();
                    foreach (var c in new[] { "Price", "Qty", "Qty2" }) if (row[c] == null || Text(row[c]) == "") row[c] = JValue.CreateNull();
                    yield return (row, line);
                }
            }
        }

        // A name's words, each singular, in lower case (Users2XStore and UserXStore are "user x store").
        static string Words(string name) =>
            string.Join(" ", Regex.Matches(name, "[A-Z][a-z]*").Cast<Match>().Select(w => Singular(w.Value).ToLowerInvariant()));
    }
}
