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
    }
}
