// Stand-in for the program's web API server (not in the tree). It answers the client's API.Api
// calls by the URL convention on entities kept in memory and seeded from data.json:
// Get<Entity>[By..] lists the stored rows filtered by the posted keys; Save/Insert/InsertUpdate/
// Update store (a missing, empty, 0 or -1 ID inserts); Delete removes. Replies take the envelope
// the client reads for the URL (endpoints.tsv: typed RdApiResultModel<T> or GET_JSON, otherwise a
// DataSet {"root":[...]}). Steps.cs computes what follows from the stored rows (next numbers, a
// header's lines, joined names, a plain UPDATE or SELECT by one column); data.json's Aliases and Columns name the
// entities and view columns readers take, its GuidKeys the entities keyed by a Guid, its Keys the column a save without an ID replaces a row by. Other URLs (raw SQL, reports, processes) answer
// well-formed and empty.
// Usage: mono ApiServer.exe PORT [TOKEN]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        static Dictionary<string, List<JObject>> store = new Dictionary<string, List<JObject>>();
        static readonly Dictionary<string, Dictionary<string, List<JObject>>> transactions = new Dictionary<string, Dictionary<string, List<JObject>>>();
        static readonly Dictionary<string, string> kinds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> names = new Dictionary<string, string>();
        static string token;
        // Change<Field>Of<Entity>By<Keys> (ChangeStatusOfDocWarehouseInOutByIDs) is an Update…By<Keys>.
        static readonly Regex Verb = new Regex("^(Get|InsertUpdate|InserUpdate|InsretUpdate|Insert|Add|Save|Upsert|Update|Delete|Change[A-Z]\\w*?Of(?=[A-Z]\\w*By[A-Z]))(.*)$");
        // Entities a reader names otherwise than its writer, where no rule below relates the names (data.json "Aliases";
        // "Asset/Location" names the Location of controller Asset only: the assets' places are not a store's).
        static readonly Dictionary<string, string> aliases = new Dictionary<string, string>();
        // Columns a view answers with even when no stored row holds them (data.json "Columns").
        static readonly Dictionary<string, List<string>> viewColumns = new Dictionary<string, List<string>>();
        // Entities the client's models key by a Guid (data.json "GuidKeys"): a new row gets a Guid whatever empty ID is posted.
        static readonly HashSet<string> guidKeys = new HashSet<string>();
        // The column whose row an InsertUpdate posting no ID replaces (data.json "Keys": TypesValidWeight's one range per type).
        static readonly Dictionary<string, string> naturalKeys = new Dictionary<string, string>();

        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: mono ApiServer.exe PORT [TOKEN]");
                return 2;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var data = JObject.Parse(File.ReadAllText(Path.Combine(dir, "data.json")));
            token = args.Length > 1 ? args[1] : (string)data["Token"];
            foreach (var p in ((JObject)data["Entities"]).Properties())
            {
                store[Key(p.Name)] = p.Value.Children<JObject>().ToList();
                names[Key(p.Name)] = Singular(p.Name);
            }
            foreach (var p in ((JObject)data["Aliases"] ?? new JObject()).Properties())
            {
                aliases[Key(p.Name)] = Key((string)p.Value);
                if (!names.ContainsKey(Key((string)p.Value))) names[Key((string)p.Value)] = Singular((string)p.Value);
            }
            foreach (var p in ((JObject)data["Columns"] ?? new JObject()).Properties()) viewColumns[Key(p.Name)] = p.Value.Values<string>().ToList();
            foreach (var e in data["GuidKeys"]?.Values<string>() ?? new string[0]) guidKeys.Add(Key(e));
            foreach (var p in ((JObject)data["Keys"] ?? new JObject()).Properties()) naturalKeys[Key(p.Name)] = (string)p.Value;
            foreach (var f in File.ReadAllLines(Path.Combine(dir, "endpoints.tsv")).Select(l => l.Split('\t')).Where(f => f.Length > 1))
                kinds[f[0]] = f[1];

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception ex) { try { Send(ctx, 999, ex.Message); } catch (Exception) { } }
            }
        }

        // An entity name as a key: case and a plural ending do not count, nor does a trailing number
        // where the name without it is a stored entity (Users2, User2 and User are one entity;
        // Citys and City too; Subject5 and Subject6 are two).
        static string Key(string name) => Singular(name).ToLowerInvariant();

        static string Singular(string name)
        {
            string k = Regex.Replace(name, "[0-9]+$", "");
            if (k != name && !store.ContainsKey(Singular(k).ToLowerInvariant())) k = name;
            if (k.EndsWith("ies", StringComparison.OrdinalIgnoreCase)) return k.Substring(0, k.Length - 3) + "y";
            return k.EndsWith("s", StringComparison.OrdinalIgnoreCase) && !k.EndsWith("ss", StringComparison.OrdinalIgnoreCase) ? k.Substring(0, k.Length - 1) : k;
        }

        static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            memo.Clear();
            if (req.Headers["Authorization"] != "Bearer " + token)
            {
                ctx.Response.AddHeader("EResult", "Invalid token");
                Send(ctx, 666, "");
                return;
            }
            string body;
            using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            var segs = req.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();

            // The reply kind: the longest leading part of the path named in endpoints.tsv; what
            // follows it is a route value (…/GetStuffBatchImages/{id}).
            int n = segs.Length;
            string kind = null;
            while (n > 1 && !kinds.TryGetValue(string.Join("/", segs.Take(n)), out kind)) n--;
            if (kind == null) n = segs.Length;
            string controller = n > 1 ? segs[n - 2] : "", action = segs[n - 1];

            var keys = new JObject();
            foreach (string q in req.QueryString.AllKeys.Where(q => q != null)) keys[q] = req.QueryString[q];
            if (n < segs.Length) keys["ID"] = segs[n];
            JArray list = null;
            if (body.Trim().Length > 0)
            {
                var t = JToken.Parse(body);
                if (t.Type == JTokenType.String) // the DataTable channel posts JSON inside a JSON string
                    try { t = JToken.Parse((string)t); } catch (JsonException) { }
                if (t is JObject o) foreach (var p in o.Properties()) keys[p.Name] = p.Value;
                else if (t is JArray a && a.All(x => x is JObject)) list = a;
                else if (t.Type != JTokenType.Null) keys["ID"] = t;
            }

            if (segs[0] == "Public" && controller == "Transaction") { Transaction(ctx, action, req.Headers["ClientConnectionId"]); return; }
            // Raw SQL answers empty, except a plain UPDATE or SELECT by one column (RawUpdate, RawSelect) and the server clock: a select of FORMAT(GETDATE(), '<pattern>', '<culture>') AS <name>.
            var clock = Regex.Match(Text(Find(keys, "strSQL")?.Value) ?? "", @"^\s*(declare\s+@json\s+nvarchar\(max\)\s*=\s*\(\s*)?select\s+FORMAT\(\s*GETDATE\(\)\s*,\s*'([^']*)'\s*,\s*'([^']*)'\s*\)\s+as\s+(\w+)\s+for\s+json\b", RegexOptions.IgnoreCase);
            if (clock.Success)
            {
                var now = new JObject { [clock.Groups[4].Value] = DateTime.Now.ToString(clock.Groups[2].Value, new CultureInfo(clock.Groups[3].Value)) };
                Send(ctx, 200, new JObject { ["root"] = new JArray(now) }.ToString(Formatting.None));
                return;
            }
            if (RawUpdate(Text(Find(keys, "strSQL")?.Value))) { Send(ctx, 200, "{\"root\":[]}"); return; }
            if (RawSelect(Text(Find(keys, "strSQL")?.Value)) is List<JObject> selected) { Send(ctx, 200, new JObject { ["root"] = new JArray(selected) }.ToString(Formatting.None)); return; }
            if (segs[0] == "OtherCompaniesAPI") { Fail(ctx, kind, "The stand-in server does not forward to other companies' services."); return; }

            var m = Verb.Match(action);
            string verb = m.Success ? m.Groups[1].Value : null;
            var rows = new List<JObject>();
            int total = 0;
            if (verb == "Add") verb = "Insert";
            if (verb != null && verb.StartsWith("Change")) verb = "Update";
            string entity = m.Success ? Entity(m.Groups[2].Value, controller, verb, n > 2 ? segs[n - 3] : "") : null;
            if (entity == Key("Stuff")) entity = AsGoodCode(keys, list);
            Area = n > 2 ? segs[n - 3] : "";
            var changed = ChangePassword(action, controller, keys);
            // A wrong old password answers as no content: the client's only IsSuccess=false that
            // returns rather than throws, so the screen shows its own message.
            if (changed == false) { Send(ctx, 200, new JObject { ["IsSuccess"] = false, ["StatusCode"] = 204, ["Message"] = null, ["Error"] = new JObject { ["Message"] = "The old password does not match.", ["Code"] = 100 }, ["Data"] = null }.ToString(Formatting.None)); return; }
            var made = changed == true ? new List<JObject>() : Step(action, controller, keys);
            if (made != null) { verb = changed == true ? "Update" : "Get"; entity = null; rows = made; total = made.Count; }
            // Find<Field> (DocType/FindDocAction) reads the controller's own rows.
            if (action.StartsWith("Find")) { verb = "Get"; entity = Entity("", controller, verb); }
            if (made != null) { }
            else if (verb == "Get")
            {
                var all = Filter(entity, new JObject(keys.Properties().Where(p => !Any(entity, p))), out _, true).Where(r => Shown(m.Groups[2].Value, r)).ToList();
                total = all.Count;
                rows = Page(all, keys).Select(r => View(entity, r)).Take(m.Groups[2].Value.StartsWith("FirstRowOf") ? 1 : int.MaxValue).ToList();
            }
            else if (verb == "Delete")
            {
                var found = Filter(entity, keys, out bool filtered).ToList();
                if (filtered) { rows = found; store[entity].RemoveAll(found.Contains); DeleteLines(entity, found); }
            }
            else if (verb != null)
            {
                var byFields = Regex.Match(m.Groups[2].Value, "By([A-Z].*)$").Groups[1].Value.Split(new[] { "And" }, StringSplitOptions.RemoveEmptyEntries);
                // An Update…By<fields> changes the rows with the posted fields' values; one posting no key changes every
                // stored row, as an UPDATE without WHERE (pda/UpdateSetting: a settings table holds one row); a posted list
                // (…LinePriceByJson) updates the rows its items' IDs name.
                if (verb == "Update" && (byFields.Length > 0 && list == null ? !byFields.Contains("ID") && Find(keys, "ID") == null : list == null && store[entity].Count > 0 && !keys.Properties().Any(p => Column(entity, p.Name) == "ID")))
                {
                    rows = Filter(entity, new JObject(keys.Properties().Where(p => byFields.Contains(p.Name, StringComparer.OrdinalIgnoreCase))), out bool filtered).Where(r => filtered || byFields.Length == 0).ToList();
                    foreach (var row in rows) Write(entity, row, keys, byFields, true);
                }
                else if (PostedTable(keys) is JProperty table)
                    foreach (var item in ((JArray)table.Value).Cast<JObject>()) rows.Add(Link(entity, keys, table.Name, item));
                else foreach (var item in list?.Cast<JObject>() ?? new[] { keys }) rows.Add(Upsert(entity, item, verb == "Update"));
            }

            if (kind == "GET_JSON") Send(ctx, 200, new JObject { ["root"] = Table(entity, rows), ["TotalRows"] = total }.ToString(Formatting.None));
            else if (kind != null) Send(ctx, 200, Typed(kind, verb, entity, rows, total));
            else Send(ctx, 200, new JObject { ["root"] = Table(entity, rows) }.ToString(Formatting.None));
        }

        // The entity the action names: Get[All|Any|Visible|Active|FirstRowOf]<Entity>[List|Cache|WithPaging|Tree][By…|For…]
        // (GetPermissionForUserXPermission lists permissions).
        // An Update may add field names after the entity (UpdateStoreIsCheckReturnDocByID) or name
        // only fields (Product/UpdateHasTracking): then the known entity it starts with, or the
        // controller, is meant.
        static string Entity(string rest, string controller, string verb, string area = "")
        {
            rest = Regex.Replace(rest, "^((All|Any|Visible|Active|IsActive|FirstRowOf)(?=[A-Z]))+", "");
            if (OwnArea(area)) { if (rest.Length > 0 && !rest.StartsWith(area)) rest = area + rest; if (!controller.StartsWith(area)) controller = area + controller; }
            // POD/Types/GetPODTypes: a name led by its area's name is the controller's entity.
            if (area.Length > 0 && rest.StartsWith(area) && rest.Length > area.Length && Key(rest.Substring(area.Length)) == Key(controller)) rest = controller;
            var by = Regex.Match(rest, "(By|For)[A-Z]");
            if (by.Success) rest = rest.Substring(0, by.Index);
            rest = Regex.Replace(rest, "(?<=.)(List|Cache|WithPaging|Tree)$", "");
            string k = Key(rest.Length > 0 ? rest : controller);
            if (aliases.TryGetValue(Key(controller) + "/" + k, out string alias) || aliases.TryGetValue(k, out alias)) k = alias;
            k = Related(k, controller, Singular(rest.Length > 0 ? rest : controller));
            if (verb == "Update" && !store.ContainsKey(k))
                k = store.Keys.Where(e => k.StartsWith(e)).OrderByDescending(e => e.Length).FirstOrDefault()
                    ?? (store.ContainsKey(Key(controller)) ? Key(controller) : k);
            if (!store.ContainsKey(k)) store[k] = new List<JObject>();
            if (!names.ContainsKey(k) && k == Key(rest.Length > 0 ? rest : controller)) names[k] = Singular(rest.Length > 0 ? rest : controller);
            return k;
        }

        static JProperty Find(JObject o, string name) =>
            o.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

        static string Text(JToken t) => t == null || t.Type == JTokenType.Null ? null
            : t is JValue v ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) : t.ToString(Formatting.None);

        static bool NewID(JToken id)
        {
            string s = Text(id);
            return string.IsNullOrEmpty(s) || s == "0" || s == "-1" || s == Guid.Empty.ToString();
        }

        // The column a posted key filters on: the same name, or ID for <Entity>ID (UserGroupID on UserGroups).
        static string Column(string entity, string key) => Memo("column\n" + entity + "\n" + key, () => ColumnOf(entity, key));
        static string ColumnOf(string entity, string key)
        {
            if (key.Equals("ID", StringComparison.OrdinalIgnoreCase)) return "ID";
            var row = store[entity].FirstOrDefault(r => Find(r, key) != null);
            if (row != null) return Find(row, key).Name;
            if (ViewColumn(entity, key) is string source) return Column(entity, source) ?? source;
            if (key.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && key.Length > 2 && Key(key.Substring(0, key.Length - 2)) == entity) return "ID";
            // A parameter named p<Column> (pCode, pRoleID) filters on <Column>.
            if (key.Length > 1 && key[0] == 'p' && char.IsUpper(key[1])) return Column(entity, key.Substring(1));
            // <Entity><Column> (FromToCode on FromTo) filters on <Column>.
            string name = names.TryGetValue(entity, out string n) ? n : entity;
            if (key.Length > name.Length && key.StartsWith(name, StringComparison.OrdinalIgnoreCase)) return Column(entity, key.Substring(name.Length));
            return null;
        }

        // A posted -1 on a key column (…ID) that no stored row holds -1 in names no row, so a Get takes it as any
        // (WarehouseInOut/GetWarehouseInOutByID's StoreID -1 when a document reopens in its screen).
        static bool Any(string entity, JProperty p) => Text(p.Value) == "-1" && Column(entity, p.Name) is string col && col != "ID"
            && col.EndsWith("ID", StringComparison.OrdinalIgnoreCase) && !store[entity].Any(r => Text(Find(r, col)?.Value) == "-1");

        // Rows whose columns equal every posted key that names a column (a stored bool equals 1 or 0;
        // nulls and empty strings do not filter; an array or a comma list on …IDs matches any of its values). In a tree (rows
        // with ParentID) a Get by a row's name gives its subtree: the row's descendants match too.
        static IEnumerable<JObject> Filter(string entity, JObject keys, out bool filtered, bool subtree = false)
        {
            var tests = new List<Func<JObject, bool>>();
            foreach (var p in keys.Properties())
            {
                // A posted WhereClause (Good/GetLogForms) selects as its conditions do.
                if (p.Name == "WhereClause") { if (!string.IsNullOrWhiteSpace(Text(p.Value))) tests.Add(Where(entity, Text(p.Value))); continue; }
                string col = Column(entity, p.Name);
                var values = p.Value is JArray a ? a.Select(Text).ToList() : new List<string> { Text(p.Value) };
                if (col == null && p.Name.EndsWith("IDs") && (col = Column(entity, p.Name.Substring(0, p.Name.Length - 1))) != null && values.Count == 1)
                    values = values[0]?.Split(',').Select(s => s.Trim()).ToList() ?? values;
                values.RemoveAll(string.IsNullOrEmpty);
                if (col == null || values.Count == 0) continue;
                // A row without the column reads as the view answers it ("IsStuff=false" on GoodCode).
                var fixedValue = ViewConstant(entity, col);
                JToken Cell(JObject r) => Find(r, col)?.Value is JToken v && v.Type != JTokenType.Null ? v : fixedValue;
                Func<JObject, bool> test = r => values.Contains(Text(Cell(r)), StringComparer.OrdinalIgnoreCase) || values.Contains(Bit(Cell(r)));
                if (subtree && col != "ID" && !col.Equals("ParentID", StringComparison.OrdinalIgnoreCase) && store[entity].Any(r => r["ParentID"] != null))
                {
                    Func<JObject, bool> named = r => Find(r, col)?.Value.Type == JTokenType.String && test(r);
                    tests.Add(r => test(r) || Ancestors(entity, r).Any(named));
                }
                else tests.Add(test);
            }
            filtered = tests.Count > 0;
            return store[entity].Where(r => tests.All(t => t(r)));
        }

        static IEnumerable<JObject> Ancestors(string entity, JObject row)
        {
            var seen = new HashSet<JObject> { row };
            for (string id = Text(row["ParentID"]); !string.IsNullOrEmpty(id);)
            {
                row = store[entity].FirstOrDefault(r => Text(r["ID"]) == id);
                if (row == null || !seen.Add(row)) yield break;
                yield return row;
                id = Text(row["ParentID"]);
            }
        }

        static List<JObject> Page(List<JObject> rows, JObject keys)
        {
            int Num(params string[] names) => names.Select(k => int.TryParse(Text(Find(keys, k)?.Value), out int v) ? v : 0).FirstOrDefault(v => v > 0);
            int size = Num("PageSize", "RowsOfPage", "RowsInPage", "Take");
            if (size <= 0) return rows;
            int skip = Find(keys, "Skip") != null ? Num("Skip") : (Math.Max(Num("PageNumber", "Page"), 1) - 1) * size;
            return rows.Skip(skip).Take(size).ToList();
        }

        static JObject Upsert(string entity, JObject keys, bool update = false)
        {
            var rows = store[entity];
            var idKey = keys.Properties().FirstOrDefault(p => Column(entity, p.Name) == "ID");
            JObject row = idKey == null || NewID(idKey.Value) ? null : rows.FirstOrDefault(r => Text(r["ID"]) == Text(idKey.Value));
            if (row == null)
            {
                JToken id;
                if (idKey != null && !NewID(idKey.Value)) { id = Value(idKey.Value, rows, "ID"); memo.Remove("ID\n" + entity); }
                else if ((idKey != null && Text(idKey.Value) == Guid.Empty.ToString()) || guidKeys.Contains(entity) || (!memo.ContainsKey("ID\n" + entity) && rows.Any(r => Guid.TryParse(Text(r["ID"]), out _)))) id = Guid.NewGuid().ToString();
                else memo["ID\n" + entity] = id = (memo.TryGetValue("ID\n" + entity, out object last) ? (long)(JToken)last : rows.Select(r => long.TryParse(Text(r["ID"]), out long v) ? v : 0).DefaultIfEmpty(0).Max()) + 1;
                row = new JObject { ["ID"] = id };
                rows.Add(row);
            }
            Write(entity, row, keys, idKey == null ? new string[0] : new[] { idKey.Name }, update);
            Stamp(entity, row);
            return row;
        }

        // An Update keeps the columns it was not sent: a typed model's nulls (ending a time sheet
        // sends no start time) leave the stored values.
        static void Write(string entity, JObject row, JObject keys, string[] skip, bool update = false)
        {
            foreach (var p in keys.Properties().Where(p => !skip.Contains(p.Name, StringComparer.OrdinalIgnoreCase) && !(update && p.Value.Type == JTokenType.Null)))
            {
                string col = Column(entity, p.Name) ?? p.Name;
                if (col == "ID") continue;
                // A flag the view names "A=false" (data.json "Columns") is a bit column: a posted 0 or 1 is stored as false or true.
                bool bit = ViewConstant(entity, col)?.Type == JTokenType.Boolean;
                row[col] = bit && Regex.IsMatch(Text(p.Value) ?? "", "^[01]$") ? Text(p.Value) == "1" : Value(p.Value, store[entity], col);
            }
        }

        // The DataTable channel posts text ("True", "12"); it is stored as the column's type so that
        // replies carry real JSON numbers and bools. Text columns and codes like "007" stay text.
        static JToken Value(JToken v, List<JObject> rows, string col)
        {
            if (v.Type != JTokenType.String) return v.DeepClone();
            string s = (string)v;
            var sample = rows.Select(r => r[col]).FirstOrDefault(t => t != null && t.Type != JTokenType.Null);
            if (sample != null && sample.Type == JTokenType.String) return s;
            // The text null on a key column is NULL, as the server's SQL takes it (TypesValidWeight's TypesID for every type).
            if (s == "null" && col.EndsWith("ID")) return JValue.CreateNull();
            // An empty value is NULL in a typed column, and in a flag (Is…/Has…, a bit column) or a key (…ID: Packing's FromToID) before any value is stored.
            if (s.Length == 0) return sample == null && !Regex.IsMatch(col, "^(Is|Has)[A-Z]|ID$") ? (JToken)s : JValue.CreateNull();
            if (bool.TryParse(s, out bool b)) return b;
            if (Regex.IsMatch(s, @"^-?(0|[1-9][0-9]{0,17})$")) return long.Parse(s);
            if (Regex.IsMatch(s, @"^-?[0-9]+\.[0-9]+$")) return decimal.Parse(s, CultureInfo.InvariantCulture);
            return s;
        }

        // A row's key answers under <Entity>ID too (StuffGroupID of a StuffGroup), the name Column() takes back as ID.
        static JObject Keyed(string entity, JObject row)
        {
            string name = entity == null ? null : (names.TryGetValue(entity, out string n) ? n : entity) + "ID";
            if (name == null || row["ID"] == null || Find(row, name) != null) return row;
            return new JObject(row) { [name] = row["ID"] };
        }

        // Rows as a DataTable: every column the entity has, ID first, nulls included (dr["X"] must exist).
        static JArray Table(string entity, List<JObject> rows)
        {
            rows = rows.Select(r => Keyed(entity, r)).ToList();
            var cols = new List<string> { "ID" };
            foreach (var r in entity == null ? rows : store[entity].Concat(rows))
                foreach (var p in r.Properties()) if (!cols.Contains(p.Name)) cols.Add(p.Name);
            if (!rows.Any(r => r["ID"] != null)) cols.Remove("ID");
            // A column holding text in some rows and numbers in others goes out as text, since the
            // client types each column by its first value; so does one holding objects (a typed
            // model's nested settings), which a DataTable cannot hold; a nested table (an array of rows) stays one.
            var text = cols.Where(c => rows.Select(r => r[c]?.Type).Where(t => t != null && t != JTokenType.Null).Distinct().Count() > 1 || rows.Any(r => r[c] is JContainer && !(r[c] is JArray a && a.Count > 0 && a.All(x => x is JObject)))).ToList();
            return new JArray(rows.Select(r => new JObject(cols.Select(c => new JProperty(c,
                r[c] == null ? JValue.CreateNull() : text.Contains(c) && r[c].Type != JTokenType.Null ? (JToken)Text(r[c]) : r[c])))));
        }

        // A row as a typed model: its own values, nulls left out (they would not fit an int or bool).
        static JObject Model(JObject row) => new JObject(row.Properties().Where(p => p.Value.Type != JTokenType.Null));

        static string Typed(string kind, string verb, string entity, List<JObject> rows, int total)
        {
            bool write = verb != null && verb != "Get" && verb != "Delete";
            // A typed model may name the key ID<Entity> (IDGoodsError) too.
            rows = rows.Select(r => Keyed(entity, r)).Select(r => entity == null || r["ID"] == null ? r : new JObject(r) { ["ID" + (names.TryGetValue(entity, out string n) ? n : entity)] = r["ID"] }).ToList();
            JToken id = rows.Count > 0 ? rows[0]["ID"] : null;
            JToken data;
            if (Regex.IsMatch(kind, @"^(I?List<(int|Int32|long)>|int\[\])$")) data = new JArray(rows.Select(r => r["ID"]));
            else if (kind.StartsWith("List<") || kind.StartsWith("IList<")) data = new JArray(rows.Select(Model));
            else if (kind.StartsWith("PagedResultDto")) data = new JObject { ["Items"] = Table(entity, rows), ["TotalCount"] = total };
            else if (kind.StartsWith("RdApiResultData<")) data = new JObject { ["Root"] = new JArray(rows.Select(Model)) };
            else if (kind == "DataTable" || kind.StartsWith("RootClassObj<")) data = new JObject { ["root"] = Table(entity, rows) };
            // A Get of an ID that finds none (Good/GetGoodIDByBarcode of an unknown barcode) fails as "No data" below.
            else if (kind.EndsWith("SaveEntityResultModel") && (id != null || verb != "Get")) data = new JObject { ["ID"] = id };
            else if (kind == "CountEntityResultModel") data = new JObject { ["Count"] = rows.Count };
            else if (kind.StartsWith("ResultModel<")) data = new JObject();
            else if (kind == "string" || kind == "String") data = write && id != null ? Text(id) : "";
            else if (kind == "bool") data = write || rows.Count > 0;
            else if (kind == "object") data = JValue.CreateNull();
            else if (rows.Count > 0) data = Model(rows[0]);
            else if (verb == "Get")
                return new JObject { ["IsSuccess"] = false, ["StatusCode"] = 204, ["Message"] = null, ["Error"] = new JObject { ["Message"] = "No data", ["Code"] = 100 }, ["Data"] = null }.ToString(Formatting.None);
            else data = new JObject();
            return new JObject { ["IsSuccess"] = true, ["StatusCode"] = 200, ["Message"] = null, ["Error"] = null, ["Data"] = data }.ToString(Formatting.None);
        }

        // Public/Transaction/*: Begin keeps a copy of the store under a new ClientConnectionId and
        // hands the id over in a ClientInfo table; End drops the copy, RollBack puts it back.
        static void Transaction(HttpListenerContext ctx, string action, string id)
        {
            if (action == "BeginTransaction")
            {
                id = Guid.NewGuid().ToString();
                transactions[id] = store.ToDictionary(e => e.Key, e => e.Value.Select(r => (JObject)r.DeepClone()).ToList());
                Send(ctx, 200, new JObject { ["ClientInfo"] = new JArray(new JObject { ["ClientConnectionId"] = id }) }.ToString(Formatting.None));
                return;
            }
            // Ending a transaction that is not open (a catch block rolls back before any Begin) ends nothing.
            if (id != null && transactions.TryGetValue(id, out var copy))
            {
                transactions.Remove(id);
                if (action == "RollBackTransaction") store = copy;
            }
            Send(ctx, 200, "{\"root\":[]}");
        }

        static void Fail(HttpListenerContext ctx, string kind, string message)
        {
            var error = new JObject { ["Message"] = message, ["Code"] = 0 };
            Send(ctx, 200, kind == null ? new JObject { ["Error"] = new JArray(error) }.ToString(Formatting.None)
                : kind == "GET_JSON" ? new JObject { ["error"] = new JArray(error) }.ToString(Formatting.None)
                : new JObject { ["IsSuccess"] = false, ["StatusCode"] = 400, ["Message"] = message, ["Error"] = error, ["Data"] = null }.ToString(Formatting.None));
        }

        static void Send(HttpListenerContext ctx, int status, string text)
        {
            var res = ctx.Response;
            res.StatusCode = status;
            if (status == 666) res.StatusDescription = "Token";
            if (status == 999) res.StatusDescription = "Error";
            res.ContentType = status == 999 ? "text/plain; charset=utf-8" : "application/json; charset=utf-8";
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            res.ContentLength64 = bytes.Length;
            res.OutputStream.Write(bytes, 0, bytes.Length);
            res.Close();
        }
    }
}
