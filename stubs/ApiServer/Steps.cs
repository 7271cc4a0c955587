// Stand-in for the program's web API server: the server steps with a plain meaning, computed
// from the stored rows (next numbers, a header's lines with their goods), and the view columns
// the real server's views join in (<X>Name, <X>Code of the row whose ID is <X>ID).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // An action the convention does not cover but whose answer follows from the stored rows;
        // null when it is none of them.
        static List<JObject> Step(string action, string controller, JObject keys)
        {
            // GetLast<X>No: the next number of <X> among the rows of the posted keys (the period, the type).
            var last = Regex.Match(action, "^GetLast([A-Z]\\w*)No$");
            if (last.Success)
            {
                string x = last.Groups[1].Value, col = x + "No";
                return One(col, Numbers(Filter(Entity(x, controller, "Get"), keys, out _), col).DefaultIfEmpty(0).Max() + 1);
            }
            // GetMax<Column> (GetMaxSecGoodCode) or GetMax<X>ID (FromTo/GetMAxFromToID): the largest stored value.
            var max = Regex.Match(action, "^GetMax([A-Z]\\w*)$", RegexOptions.IgnoreCase);
            if (max.Success)
            {
                string x = max.Groups[1].Value, e = x.EndsWith("ID") && store.ContainsKey(Key(x.Substring(0, x.Length - 2))) ? Key(x.Substring(0, x.Length - 2)) : Entity("", controller, "Get");
                string col = e == Key(controller) && !x.EndsWith("ID") ? x : "ID";
                return One("Max" + x, Numbers(Filter(e, keys, out _), col).DefaultIfEmpty(0).Max());
            }
            // Is<X>NoExists: whether another row of <X> (not the posted <X>ID) has the posted number.
            var exists = Regex.Match(action, "^Is([A-Z]\\w*)NoExists$");
            if (exists.Success)
            {
                string x = exists.Groups[1].Value, e = Entity(x, controller, "Get");
                string own = Text(Find(keys, x + "ID")?.Value);
                var others = new JObject(keys.Properties().Where(p => !p.Name.Equals(x + "ID", StringComparison.OrdinalIgnoreCase)));
                return One("Exists", Filter(e, others, out _).Any(r => Text(r["ID"]) != own));
            }
            // Make…By<X>ID… (Permission/MakeGoodInfoSQLQueryByPermissionID): the lines of header <X>,
            // each with its good's columns; the view keys a line by its good (ID) and shows its
            // quantity as Count.
            var lines = Regex.Match(action, "^Make\\w*?By([A-Z]\\w*?)(Line)?ID");
            if (lines.Success)
            {
                string x = lines.Groups[1].Value, e = Key(x + "Line");
                string id = Text(Find(keys, x + "ID")?.Value);
                if (!store.ContainsKey(e) || id == null) return new List<JObject>();
                return store[e].Where(l => Text(Find(l, x + "ID")?.Value) == id).Select(l =>
                {
                    var row = new JObject(Row("goodcode", Text(l["GoodCodeID"])) ?? new JObject());
                    row.Merge(l);
                    row[x + "LineID"] = l["ID"];
                    row["ID"] = l["GoodCodeID"];
                    if (row["Count"] == null) row["Count"] = l["Qty"] == null || l["Qty"].Type == JTokenType.Null ? l["Qty2"] : l["Qty"];
                    return Joined(row);
                }).ToList();
            }
            return null;
        }

        static List<JObject> One(string column, JToken value) => new List<JObject> { new JObject { [column] = value } };

        static IEnumerable<long> Numbers(IEnumerable<JObject> rows, string col) =>
            rows.Select(r => long.TryParse(Text(Find(r, col)?.Value), out long v) ? v : 0);

        static JObject Row(string entity, string id) =>
            id == null || !store.ContainsKey(entity) ? null : store[entity].FirstOrDefault(r => Text(r["ID"]) == id);

        // A stored row as the real server's view gives it: for each <X>ID naming a stored row of
        // entity X, the <X>Name and <X>Code it lacks (a permit's FromToName and FromToCode).
        static JObject Joined(JObject row)
        {
            JObject copy = null;
            foreach (var p in row.Properties().ToList())
            {
                if (p.Name.Length <= 2 || !p.Name.EndsWith("ID") || p.Name == "ParentID") continue;
                string x = p.Name.Substring(0, p.Name.Length - 2);
                var other = Row(Key(x), Text(p.Value));
                if (other == null || other == row) continue;
                foreach (var (col, value) in new[] { ("Name", NameOf(other, x)), ("Code", Text((Find(other, "Code") ?? Find(other, x + "Code"))?.Value)) })
                    if (value != null && Find(row, x + col) == null) (copy = copy ?? new JObject(row))[x + col] = value;
            }
            return copy ?? row;
        }

        // A row's name: its Name or <X>Name, else its first and last names (a person or company).
        static string NameOf(JObject row, string x)
        {
            string name = Text((Find(row, "Name") ?? Find(row, x + "Name"))?.Value);
            if (!string.IsNullOrEmpty(name)) return name;
            name = string.Join(" ", new[] { "FirstCompanyName", "LastName" }.Select(c => Text(Find(row, c)?.Value)).Where(v => !string.IsNullOrEmpty(v)));
            return name.Length > 0 ? name : null;
        }

        // A deleted header takes its lines (<X>Line rows whose <X>ID was deleted).
        static void DeleteLines(string entity, List<JObject> removed)
        {
            string lines = Key((names.TryGetValue(entity, out string n) ? n : entity) + "Line");
            if (!store.ContainsKey(lines) || removed.Count == 0) return;
            string col = (names.TryGetValue(entity, out n) ? n : entity) + "ID";
            var ids = removed.Select(r => Text(r["ID"])).ToList();
            store[lines].RemoveAll(l => ids.Contains(Text(Find(l, col)?.Value)));
        }
        // The entity a name means when it holds no rows of its own: its controller's, where the
        // name is a typo or a shortening of it (Sequence/InsertSquence, GetSeqByProductID); one
        // named by the same words in another order (GetFormatSerial… reads SerialFormat); or its
        // header (Invoice/GetInvoice reads the InvoiceHeader rows InserUpdateInvoiceHeader stores).
        static string Related(string k, string ctl, string name)
        {
            if (store.TryGetValue(k, out var own) && own.Count > 0) return k;
            if (k != ctl && ((k.Length >= 3 && ctl.StartsWith(k)) || (k.Length >= 5 && !char.IsDigit(k[k.Length - 1]) && OneEdit(k, ctl)))) return ctl;
            string Words(string n) => string.Join(" ", Regex.Matches(n, "[A-Z][a-z0-9]*").Cast<Match>().Select(w => w.Value.ToLowerInvariant()).OrderBy(w => w));
            string words = Words(name);
            return store.Keys.FirstOrDefault(e => store[e].Count > 0 && (e == k + "header" || (e != k && words.Contains(" ") && names.TryGetValue(e, out string n) && Words(n) == words))) ?? k;
        }

        static bool OneEdit(string a, string b)
        {
            if (Math.Abs(a.Length - b.Length) > 1) return false;
            int i = 0;
            while (i < Math.Min(a.Length, b.Length) && a[i] == b[i]) i++;
            string ra = a.Substring(Math.Min(i + (a.Length >= b.Length ? 1 : 0), a.Length)), rb = b.Substring(Math.Min(i + (b.Length >= a.Length ? 1 : 0), b.Length));
            return ra == rb;
        }

        // Get[All]Visible…/GetIsActive… list only the rows not hidden or switched off.
        static bool Shown(string rest, JObject row)
        {
            var shown = Regex.Match(rest, "^(All|Any)?(Visible|IsActive|Active)(?=[A-Z])");
            if (!shown.Success) return true;
            var flag = shown.Groups[2].Value == "Visible" ? Find(row, "Visible") : Find(row, "IsActive") ?? Find(row, "Active");
            string v = Text(flag?.Value);
            return v != "False" && v != "0";
        }

        // A posted table: one key holding a DataTable as JSON text (ObjectUser's TUserObjects).
        static JProperty PostedTable(JObject keys)
        {
            foreach (var p in keys.Properties())
            {
                string t = p.Value.Type == JTokenType.String ? ((string)p.Value).Trim() : "";
                if (!t.StartsWith("[")) continue;
                try
                {
                    if (JToken.Parse(t) is JArray a && a.Count > 0 && a.All(x => x is JObject)) return new JProperty(p.Name, a);
                }
                catch (Newtonsoft.Json.JsonException) { }
            }
            return null;
        }

        // A row of a posted table, with the call's other keys (ProductID). Without an ID of its own
        // it updates the row with the same <X>ID values (a user's right on an object); a new one
        // starts from a row with the same values but the first (the object's row for another user).
        static JObject Link(string entity, JObject keys, string table, JObject item)
        {
            var row = new JObject(item);
            foreach (var p in keys.Properties().Where(p => p.Name != table && p.Value is JValue && row[p.Name] == null)) row[p.Name] = p.Value;
            if (Find(row, "ID") != null && !NewID(Find(row, "ID").Value)) return Upsert(entity, row);
            var ids = item.Properties().Where(p => p.Name.Length > 2 && p.Name.EndsWith("ID") && Column(entity, p.Name) != null && Column(entity, p.Name) != "ID").ToList();
            bool Same(JObject r, JProperty p) => Text(Find(r, Column(entity, p.Name))?.Value) == Text(p.Value);
            var found = ids.Count == 0 ? null : store[entity].FirstOrDefault(r => ids.All(p => Same(r, p)));
            if (found != null) { Write(entity, found, row, new string[0]); return found; }
            var like = ids.Count < 2 ? null : store[entity].FirstOrDefault(r => ids.Skip(1).All(p => Same(r, p)));
            var made = Upsert(entity, row);
            if (like != null) foreach (var p in like.Properties().Where(p => made[p.Name] == null)) made[p.Name] = p.Value.DeepClone();
            return made;
        }
        // The columns the real server's view of an entity gives that a stored row may lack
        // (data.json "Columns"): "A" answers null, "A=B" answers the row's B under the name A
        // (UserIPList's IP is ClientChangeData's ClientIP), "A=false" or "A=0" that value.
        static JObject View(string entity, JObject row)
        {
            if (entity == null || !viewColumns.TryGetValue(entity, out var cols)) return row;
            var copy = new JObject(row);
            foreach (var c in cols)
            {
                string[] ab = c.Split('=');
                if (Find(copy, ab[0]) == null) copy[ab[0]] = ab.Length < 2 ? JValue.CreateNull() : Regex.IsMatch(ab[1], "^(true|false|-?[0-9]+)$") ? JToken.Parse(ab[1]) : Find(row, ab[1])?.Value.DeepClone() ?? JValue.CreateNull();
            }
            return copy;
        }
    }
}
