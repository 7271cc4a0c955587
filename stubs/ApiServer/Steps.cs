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
            if (PlainStep(action, controller, keys) is List<JObject> plain) return plain;
            if (DocumentStep(action, controller, keys) is List<JObject> document) return document;
            if (WarehouseStep(action, controller, keys) is List<JObject> warehouse) return warehouse;
            if (SettingsStep(action, controller, keys) is List<JObject> settings) return settings;
            if (ProductionStep(action, controller, keys) is List<JObject> production) return production;
            if (SuppliesStep(action, controller, keys) is List<JObject> supplies) return supplies;
            if (ReportsStep(action, controller, keys) is List<JObject> reports) return reports;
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
                    var good = Row("goodcode", Text(l["GoodCodeID"]));
                    var row = good == null ? new JObject() : View("goodcode", good);
                    row.Merge(l);
                    row[x + "LineID"] = l["ID"];
                    row["ID"] = l["GoodCodeID"];
                    if (row["Count"] == null) row["Count"] = l["Qty"] == null || l["Qty"].Type == JTokenType.Null ? l["Qty2"] : l["Qty"];
                    return View(e, row);
                }).ToList();
            }
            // Get[All]<X>And<Y> (Public/Stable/GetAllStuffAndStuffBatch): each row of X with each of
            // its Y rows (by <X>ID or GoodCodeID), Y's own columns suffixed with Y's last word
            // (CommentBatch); a row without any Y comes once, with the view's Y columns empty, also while no Y is stored.
            // A Y with a By part (LineByHeaderID) is no entity.
            var pair = Regex.Match(action, "^Get(?:All)?([A-Z]\\w*?)And(?!\\w*By[A-Z])([A-Z]\\w*)$");
            if (pair.Success && store.ContainsKey(Key(pair.Groups[1].Value)))
            {
                string x = pair.Groups[1].Value, y = pair.Groups[2].Value, suffix = Regex.Match(y, "[A-Z][a-z0-9]*$").Value;
                var result = new List<JObject>();
                foreach (var row in Stored(Key(x)).Select(r => View(Key(x), r)))
                {
                    var subs = Rows(y).Where(b => new[] { x + "ID", "GoodCodeID" }.Any(c => Find(b, c) != null && Text(Find(b, c).Value) == Text(row["ID"]))).ToList();
                    foreach (var sub in subs.DefaultIfEmpty())
                    {
                        var joined = new JObject(row);
                        if (sub != null)
                            foreach (var p in Joined(sub).Properties().Where(p => p.Name != "GoodCodeID" && p.Name != x + "ID"))
                                joined[p.Name == "ID" ? y + "ID" : p.Name.StartsWith(y) ? p.Name : p.Name + suffix] = p.Value.DeepClone();
                        result.Add(View(Key(x + "And" + y), joined));
                    }
                }
                return result;
            }
            // Get<X>ByCodeAndID (LoadingMouth): the rows with that code other than the row itself (a duplicate check).
            var other = Regex.Match(action, "^Get([A-Z]\\w*?)ByCodeAndID$");
            if (other.Success)
            {
                string e = Entity(other.Groups[1].Value, controller, "Get"), code = Text(Find(keys, "Code")?.Value), own = Text(Find(keys, "ID")?.Value);
                return store[e].Where(r => Text(Find(r, "Code")?.Value) == code && Text(r["ID"]) != own).Select(r => View(e, r)).ToList();
            }
            return null;
        }

        // Change<X>Password (User2/ChangeUser2Password): when the stored hash is the old password's,
        // the new one's is stored (SHA1 in hex, as the login compares); null when not such a call.
        static bool? ChangePassword(string action, string controller, JObject keys)
        {
            var change = Regex.Match(action, "^Change([A-Z]\\w*?)Password$");
            if (!change.Success) return null;
            var row = Row(Entity(change.Groups[1].Value, controller, "Get"), Text(Find(keys, "ID")?.Value));
            string Hash(string text)
            {
                using (var sha = System.Security.Cryptography.SHA1.Create())
                    return string.Concat(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text ?? "")).Select(b => b.ToString("X2")));
            }
            if (row == null || !string.Equals(Text(row["Password"]), Hash(Text(Find(keys, "OldPassword")?.Value)), StringComparison.OrdinalIgnoreCase)) return false;
            row["Password"] = Hash(Text(Find(keys, "NewPassword")?.Value));
            return true;
        }

        static List<JObject> One(string column, JToken value) => new List<JObject> { new JObject { [column] = value } };

        static IEnumerable<long> Numbers(IEnumerable<JObject> rows, string col) =>
            rows.Select(r => long.TryParse(Text(Find(r, col)?.Value), out long v) ? v : 0);

        static JObject Row(string entity, string id) =>
            id == null || !store.ContainsKey(entity) ? null : store[entity].FirstOrDefault(r => Text(r["ID"]) == id);

        // A stored row as the real server's view gives it: for each <X>ID naming a stored row of
        // entity X, the <X>Name, <X>Code and <X>NameEng it lacks (a permit's FromToName and FromToCode; the code
        // of a good is its column GoodCode).
        // A row of entity E takes X from E's own <E>X where it has rows (an asset's CompanyID is an AssetCompany).
        static JObject Joined(JObject row, string entity = null)
        {
            JObject copy = null;
            foreach (var p in row.Properties().ToList())
            {
                if (p.Name.Length <= 2 || !p.Name.EndsWith("ID") || p.Name == "ParentID") continue;
                string x = p.Name.Substring(0, p.Name.Length - 2);
                var other = Row(entity != null && store.TryGetValue(entity + Key(x), out var own) && own.Count > 0 ? entity + Key(x) : Key(x), Text(p.Value));
                if (other == null || other == row) continue;
                foreach (var (col, value) in new[] { ("Name", NameOf(other, x)), ("Code", Text((Find(other, "Code") ?? Find(other, x + "Code") ?? Find(other, x))?.Value)), ("NameEng", Text((Find(other, "NameEng") ?? Find(other, x + "NameEng"))?.Value)) })
                    if (value != null && Find(row, x + col) == null) (copy = copy ?? new JObject(row))[x + col] = value;
            }
            return copy ?? row;
        }

        // A row's name: its Name or <X>Name, else its first and last names (a person or company),
        // else its first …Name (a unit's UnitName).
        static string NameOf(JObject row, string x)
        {
            string name = Text((Find(row, "Name") ?? Find(row, x + "Name"))?.Value);
            if (!string.IsNullOrEmpty(name)) return name;
            name = string.Join(" ", new[] { "FirstCompanyName", "LastName" }.Select(c => Text(Find(row, c)?.Value)).Where(v => !string.IsNullOrEmpty(v)));
            return name.Length > 0 ? name : Text(row.Properties().FirstOrDefault(p => p.Name.EndsWith("Name") && !p.Name.EndsWith("EngName") && p.Value.Type == JTokenType.String)?.Value);
        }

        // A deleted header takes its lines (<X>Line rows whose <X>ID was deleted; X spelt as the
        // lines' writer spells it: SuppliesLine rows by SuppliesID are a Supply's).
        static void DeleteLines(string entity, List<JObject> removed)
        {
            string lines = store.Keys.Where(e => e.EndsWith("line") && Key(e.Substring(0, e.Length - 4)) == entity).OrderByDescending(e => store[e].Count).FirstOrDefault();
            if (lines == null || removed.Count == 0) return;
            string col = (names.TryGetValue(lines, out string n) && n.Length > 4 ? n.Substring(0, n.Length - 4) : names.TryGetValue(entity, out n) ? n : entity) + "ID";
            var ids = removed.Select(r => Text(r["ID"])).ToList();
            store[lines].RemoveAll(l => ids.Contains(Text(Find(l, col)?.Value)));
        }
        // The entity a name means when it holds no rows of its own: its controller's, where the
        // name is a typo or a shortening of it (Sequence/InsertSquence, GetSeqByProductID); one
        // named by the same words in another order (GetFormatSerial… reads SerialFormat); or its
        // header (Invoice/GetInvoice reads the InvoiceHeader rows InserUpdateInvoiceHeader stores).
        static string Related(string k, string controller, string name)
        {
            if (store.TryGetValue(k, out var own) && own.Count > 0) return k;
            string ctl = Key(controller), whole = Singular(controller);
            // A shortening stops inside a word of the controller's name (Seq of Sequence, not Shift of ShiftTime).
            bool shortened = k.Length >= 3 && ctl.StartsWith(k) && k.Length < whole.Length && char.IsLower(whole[k.Length]);
            if (k != ctl && (shortened || (k.Length >= 5 && !char.IsDigit(k[k.Length - 1]) && OneEdit(k, ctl)))) return ctl;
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
        // The stored rows are looked up by those values in an index made once per request.
        static JObject Link(string entity, JObject keys, string table, JObject item)
        {
            var row = new JObject(item);
            foreach (var p in keys.Properties().Where(p => p.Name != table && p.Value is JValue && row[p.Name] == null)) row[p.Name] = p.Value;
            if (Find(row, "ID") != null && !NewID(Find(row, "ID").Value)) return Upsert(entity, row);
            var ids = item.Properties().Where(p => p.Name.Length > 2 && p.Name.EndsWith("ID") && Column(entity, p.Name) != null && Column(entity, p.Name) != "ID").Select(p => (col: Column(entity, p.Name), value: Text(p.Value))).ToList();
            string Stored(JObject r, int skip) => string.Join("\n", ids.Skip(skip).Select(c => Text(Find(r, c.col)?.Value)));
            Dictionary<string, JObject> Index(int skip) => Memo("index\n" + entity + string.Concat(ids.Skip(skip).Select(c => "\n" + c.col)), () =>
            {
                var index = new Dictionary<string, JObject>();
                foreach (var r in store[entity]) if (!index.ContainsKey(Stored(r, skip))) index[Stored(r, skip)] = r;
                return index;
            });
            JObject Lookup(int skip) => Index(skip).TryGetValue(string.Join("\n", ids.Skip(skip).Select(c => c.value)), out var r) ? r : null;
            var found = ids.Count == 0 ? null : Lookup(0);
            if (found != null) { Write(entity, found, row, new string[0]); return found; }
            var like = ids.Count < 2 ? null : Lookup(1);
            var made = Upsert(entity, row);
            if (like != null) foreach (var p in like.Properties().Where(p => made[p.Name] == null)) made[p.Name] = p.Value.DeepClone();
            for (int skip = 0; skip < Math.Min(ids.Count, 2); skip++) if (!Index(skip).ContainsKey(Stored(made, skip))) Index(skip)[Stored(made, skip)] = made;
            return made;
        }

        // What a request works out once and asks again (a save of many rows, per row); emptied for each request.
        static readonly Dictionary<string, object> memo = new Dictionary<string, object>();
        static T Memo<T>(string key, Func<T> make) where T : class
        {
            if (memo.TryGetValue(key, out object known)) return (T)known;
            var made = make();
            if (made != null) memo[key] = made;
            return made;
        }

        // The columns the real server's view of an entity gives that a stored row may lack
        // (data.json "Columns"): "A" answers null where no joined column gives it, "A=B" answers the row's B under the name A
        // (UserIPList's IP is ClientChangeData's ClientIP; B may be a joined <X>Name), "A=false"
        // or "A=0" that value, "A=@now" and "A=@time" the date and time the row was stored, "A=X.B" the B of the
        // first X row whose <Entity>ID is the row's (a request's DocNo is its document's), or else of the X row the row's XID
        // names (a stuff line's GoodCodeID is its batch's), "A=sum X.B" the sum of B over those X rows (a permit line's
        // ReadedQty of its reads), "A=K.X.B" the B of the X row the row's K names (a product's ValidWeightNameEng is the NameEng
        // of its PropIDForValidWeight), "A=B+C" B and C with a space
        // between (a party's Name of its first and last names).
        static JObject View(string entity, JObject row)
        {
            if (entity == null || !viewColumns.TryGetValue(entity, out var cols)) return Joined(row, entity);
            var copy = new JObject(row);
            // A good's Category is its kind: تعدادی for a stuff good (IsStuff), سریالی for a serial one.
            if (entity == Key("GoodCode") && Find(copy, "Category") == null) copy["Category"] = Text(Find(copy, "IsStuff")?.Value) == "True" ? "تعدادی" : "سریالی";
            for (int pass = 0; pass < 2; pass++, copy = Joined(copy, entity))
                foreach (var ab in cols.Select(c => c.Split('=')).Where(ab => Find(copy, ab[0]) == null))
                {
                    if (ab.Length < 2) { if (pass == 1) copy[ab[0]] = JValue.CreateNull(); }
                    else if (Regex.IsMatch(ab[1], "^(true|false|-?[0-9]+)$")) copy[ab[0]] = JToken.Parse(ab[1]);
                    else if (ab[1].Contains("+")) copy[ab[0]] = string.Join(" ", ab[1].Split('+').Select(c => Text(Find(copy, c)?.Value)).Where(v => !string.IsNullOrEmpty(v)));
                    else if (ab[1].Split('.') is string[] xb && xb.Length >= 2)
                    {
                        string own = (names.TryGetValue(entity, out string n) ? n : entity) + "ID", x = xb[xb.Length - 2];
                        if (xb[0].StartsWith("sum ")) { copy[ab[0]] = (store.TryGetValue(Key(xb[0].Substring(4)), out var ys) ? ys : new List<JObject>()).Where(r => Text(Find(r, own)?.Value) == Text(row["ID"])).Sum(r => Decimal(Find(r, xb[1])?.Value)); continue; }
                        var other = store.TryGetValue(Key(x), out var xs) ? (xb.Length > 2 ? null : xs.FirstOrDefault(r => Text(Find(r, own)?.Value) == Text(row["ID"]))) ?? Row(Key(x), Text(Find(copy, xb.Length > 2 ? xb[0] : x + "ID")?.Value)) : null;
                        copy[ab[0]] = other == null ? JValue.CreateNull() : Find(other, xb[xb.Length - 1])?.Value.DeepClone() ?? JValue.CreateNull();
                    }
                    else if (Find(copy, ab[1]) != null) copy[ab[0]] = Text(Find(copy, ab[1]).Value) == "" ? JValue.CreateNull() : Find(copy, ab[1]).Value.DeepClone();
                    else if (pass == 1) copy[ab[0]] = JValue.CreateNull();
                }
            return copy;
        }

        // A row of an entity whose view has "A=@now"/"A=@time" is stamped when saved with A empty or missing (a log's
        // DocDate, a warehouse document's TransDate, which its screen posts empty); one whose view has "A=true" or "A=0" takes
        // that value then once other rows hold A, as the column's default (a good code Packing inserts after «کد کالا» saved
        // goods, which hold Visible, is Visible).
        static void Stamp(string entity, JObject row)
        {
            if (!viewColumns.TryGetValue(entity, out var cols)) return;
            foreach (var ab in cols.Select(c => c.Split('=')).Where(ab => ab.Length > 1 && string.IsNullOrEmpty(Text(row[ab[0]]))))
                if (ab[1].StartsWith("@")) row[ab[0]] = DateTime.Now.ToString(ab[1] == "@now" ? "yyyy-MM-ddTHH:mm:ss" : "HH:mm:ss");
                else if (ViewConstant(entity, ab[0]) is JToken value && store[entity].Any(r => r != row && r[ab[0]] != null)) row[ab[0]] = value;
        }

        // A posted key naming a view column "A=B" filters on B (AssetLocation's GroupLocationID on ParentID); "A=false" names no column.
        static string ViewColumn(string entity, string key) =>
            viewColumns.TryGetValue(entity, out var cols) ? cols.Select(c => c.Split('=')).Where(ab => ab.Length > 1 && ab[0].Equals(key, StringComparison.OrdinalIgnoreCase) && Regex.IsMatch(ab[1], "^(?!(true|false)$)[A-Za-z]\\w*$")).Select(ab => ab[1]).FirstOrDefault() : null;
        // The constant a view column "A=false" or "A=0" answers (data.json "Columns"); null where the view names none.
        static JToken ViewConstant(string entity, string column) =>
            viewColumns.TryGetValue(entity, out var cols) ? cols.Select(c => c.Split('=')).Where(ab => ab.Length > 1 && ab[0].Equals(column, StringComparison.OrdinalIgnoreCase) && Regex.IsMatch(ab[1], "^(true|false|-?[0-9]+)$")).Select(ab => JToken.Parse(ab[1])).FirstOrDefault() : null;
        // The one-column WHERE that ends a plain raw statement (WHERE ID = 1, WHERE ID IN (1, 2), or WHERE MenuName = 'CMDx'):
        // groups 3 (the column), 4 (the value) and 5 (the list).
        const string RawWhere = @"\s+where\s+\(?\s*\[?(\w+)\]?\s*(?:=\s*(-?\d+|N?'(?:[^']|'')*')|in\s*\(([\d,\s]+)\))\s*\)?\s*;?\s*$";

        // The stored rows of e that a plain raw statement's WHERE selects.
        static IEnumerable<JObject> RawRows(string e, Match m)
        {
            var ids = m.Groups[4].Success ? new List<string> { Regex.Replace(m.Groups[4].Value, "^N?'(.*)'$", "$1").Replace("''", "'") }
                : m.Groups[5].Value.Split(',').Select(x => x.Trim()).ToList();
            string key = Column(e, m.Groups[3].Value) ?? m.Groups[3].Value;
            return store[e].Where(r => ids.Contains(Text(Find(r, key)?.Value), StringComparer.OrdinalIgnoreCase) || ids.Contains(Bit(Find(r, key)?.Value)));
        }

        // Raw SQL that is one plain SELECT of columns (or *) of one table by one column (SELECT StatusID FROM WarehouseInOut
        // WHERE (ID = 5)) answers those columns of the stored rows, as the view shows them; null for any other SQL. A select the
        // client wraps to be answered as JSON (declare @json … = (SELECT … for json path …) Select @json) is that select.
        static List<JObject> RawSelect(string sql)
        {
            sql = Regex.Replace(sql ?? "", @"^\s*declare\s+@json\s+nvarchar\(max\)\s*=\s*\(\s*(.*?)\s+for\s+json\b.*$", "$1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var m = Regex.Match(sql, @"^\s*select\s+(\*|\[?\w+\]?(?:\s*,\s*\[?\w+\]?)*)\s+from\s+(?:dbo\.)?\[?(\w+)\]?" + RawWhere, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return null;
            string e = Key(m.Groups[2].Value);
            var cols = m.Groups[1].Value.Split(',').Select(c => c.Trim(' ', '[', ']')).ToList();
            if (!store.ContainsKey(e)) return new List<JObject>();
            return RawRows(e, m).Select(r => Keyed(e, View(e, r))).Select(r => cols[0] == "*" ? r : new JObject(cols.Select(c => new JProperty(c, Find(r, c)?.Value.DeepClone() ?? JValue.CreateNull())))).ToList();
        }

        // Raw SQL that is one plain UPDATE of one table by one column (UPDATE Products SET a = 1, b =
        // N'x' WHERE ID = 1) changes the stored rows; false for any other SQL.
        static bool RawUpdate(string sql)
        {
            var m = Regex.Match(sql ?? "", @"^\s*update\s+(?:dbo\.)?\[?(\w+)\]?\s+set\s+(.+?)" + RawWhere, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return false;
            var sets = new List<(string, string)>();
            foreach (Match a in Regex.Matches(m.Groups[2].Value, @"\G\s*\[?(\w+)\]?\s*=\s*((?:N?'(?:[^']|'')*'|[^,'])+?)\s*(?:,|$)"))
                sets.Add((a.Groups[1].Value, a.Groups[2].Value.Trim()));
            if (sets.Count == 0) return false;
            string e = Key(m.Groups[1].Value);
            if (!store.ContainsKey(e)) return true;
            foreach (var row in RawRows(e, m))
                foreach (var (col, sqlValue) in sets)
                {
                    string name = Find(row, col)?.Name ?? col;
                    var old = row[name];
                    JToken value;
                    var text = Regex.Match(sqlValue, "^N?'(.*)'$", RegexOptions.Singleline);
                    if (text.Success) value = text.Groups[1].Value.Replace("''", "'");
                    else if (sqlValue.Equals("NULL", StringComparison.OrdinalIgnoreCase)) value = JValue.CreateNull();
                    else value = Value(sqlValue, store[e], name);
                    if (old?.Type == JTokenType.Boolean && (Text(value) == "1" || Text(value) == "0")) value = Text(value) == "1";
                    // A settings object the server builds from its column (Products.IsAutoRequestByProductPermission '10'): a string of
                    // flags sets its flags in order, a NULL leaves its defaults.
                    if (old is JObject && value.Type == JTokenType.String) try { value = JObject.Parse((string)value); } catch (Newtonsoft.Json.JsonException) { if (Regex.IsMatch((string)value, "^[01]+$")) value = new JObject(((JObject)old).Properties().Zip((string)value, (p, c) => new JProperty(p.Name, c == '1'))); }
                    if (old is JObject && value.Type == JTokenType.Null) value = new JObject();
                    row[name] = value;
                }
            return true;
        }
    }
}
