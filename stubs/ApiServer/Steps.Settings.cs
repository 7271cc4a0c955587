// Stand-in for the program's web API server: the steps of the settings, operator performance (POD)
// and colour-system URLs, computed from the stored rows.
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
        // The area of the URL being answered (POD of POD/Types/SaveTypes; "" for Controller/Action).
        static string Area = "";

        // An area other than Public keeps its own tables: POD/Types is pod.Types, not the product's Types.
        static bool OwnArea(string area) => area.Length > 0 && area != "Public";

        static List<JObject> SettingsStep(string action, string controller, JObject keys)
        {
            if (Area == "POD") return PodStep(action, controller, keys);
            if (controller == "ColorSys") return ColorSysStep(action, keys);
            // Objects/GetObjects: one row an object of the posted product and application, though the
            // rights rows hold one a user and object; its ID is the ObjectID its children's ParentID names.
            if (controller == "Objects" && action == "GetObjects")
            {
                string e = Key("ObjectPermission"), app = Text(Find(keys, "ApplicationID")?.Value);
                return Filter(e, new JObject(keys.Properties().Where(p => p.Name != "ApplicationID")), out _).Select(r => View(e, r))
                    .Where(r => app == null || Text(Find(r, "ApplicationID")?.Value) == app)
                    .GroupBy(r => Text(Find(r, "ObjectID")?.Value)).Select(g => new JObject(g.First()) { ["ID"] = g.First()["ObjectID"] }).ToList();
            }
            // GetTransactionCountOf<X>By[Item]ID (GoodCode/GetTransactionCountOfGoodCodeByID): the goods and good codes
            // that name the X by <X>ID, as CountGood and CountGoodCode.
            var used = Regex.Match(action, "^GetTransactionCountOf([A-Z]\\w*?)By(Item)?ID$");
            if (used.Success)
            {
                string col = used.Groups[1].Value + "ID", id = Text((Find(keys, "ID") ?? Find(keys, "ItemID"))?.Value);
                int Count(string e) => store.TryGetValue(Key(e), out var rows) ? rows.Count(r => Text(Find(r, col)?.Value) == id) : 0;
                return new List<JObject> { new JObject { ["CountGood"] = Count("Good"), ["CountGoodCode"] = Count("GoodCode") } };
            }
            // ObjectUser/GetObjectPermission: a user's rights as the view over Objects gives them, each under its object's ID
            // (the node ID Users ticks), not the rights row's own.
            if (controller == "ObjectUser" && action == "GetObjectPermission")
            {
                string e = Key("ObjectPermission");
                return Filter(e, keys, out _, true).Select(r => new JObject(View(e, r)) { ["ID"] = r["ObjectID"] ?? r["ID"] }).ToList();
            }
            // <Verb><X>sFor<Purpose> (GoodProperty/InsertPropsForSplitSerials): X's rows kept for a purpose, a list
            // apart from X's own rows and from another purpose's, keyed by <X>ID and read with the X row's columns
            // (a merge property's NameEng and SelectionMode); a purpose none is kept for lists none.
            var purpose = Regex.Match(action, "^(Insert|Get|Delete)([A-Z][a-z]+s)For([A-Z]\\w*?)s?$");
            if (purpose.Success)
            {
                string x = Singular(purpose.Groups[2].Value), e = Key(purpose.Groups[2].Value + "For" + purpose.Groups[3].Value), verb = purpose.Groups[1].Value;
                if (verb == "Get" && !store.ContainsKey(e)) return new List<JObject>();
                if (!store.ContainsKey(e)) { store[e] = new List<JObject>(); names[e] = x + "For" + purpose.Groups[3].Value; }
                if (verb == "Insert") return new List<JObject> { Upsert(e, new JObject(keys) { ["ID"] = Find(keys, x + "ID")?.Value }) };
                if (verb == "Delete") { var gone = Filter(e, keys, out bool some).ToList(); if (some) store[e].RemoveAll(gone.Contains); return gone; }
                return Filter(e, keys, out _).Select(r =>
                {
                    var v = new JObject(r);
                    var own = Row(Key(x), Text(r["ID"]));
                    if (own != null) foreach (var q in own.Properties().Where(q => v[q.Name] == null)) v[q.Name] = q.Value.DeepClone();
                    return View(e, v);
                }).ToList();
            }
            // Remove<X>By<Y> (Public/Common/RemoveClientByIP) removes as Delete<X>By<Y> does.
            var remove = Regex.Match(action, "^Remove([A-Z]\\w*?)By[A-Z]");
            if (remove.Success)
            {
                string e = Entity(remove.Groups[1].Value, controller, "Delete", Area);
                var gone = Filter(e, keys, out bool some).ToList();
                if (some) store[e].RemoveAll(gone.Contains);
                return gone;
            }
            // Delete<X>ByID posting Delete<X>ID (ShiftPersonnel) deletes by <X>ID.
            foreach (var p in keys.Properties().Where(p => Regex.IsMatch(p.Name, "^Delete[A-Z]\\w*ID$")).ToList())
                if (Find(keys, p.Name.Substring(6)) == null) { p.Remove(); keys[p.Name.Substring(6)] = p.Value; }
            // GoodCodeFormat/SaveGoodCodeFormat: a slot of the good code holds a property's character or (IsConstChar 1) a fixed one,
            // the other's columns NULL; GetGoodCodeFormatByProductID answers the slots in their order (the screen saves them last first).
            if (action == "SaveGoodCodeFormat")
                foreach (var c in Text(Find(keys, "IsConstChar")?.Value) == "1" ? new[] { "PropID", "CharNo" } : new[] { "ConstChar" }) keys[c] = JValue.CreateNull();
            if (action == "GetGoodCodeFormatByProductID")
                return Filter(Key("GoodCodeFormat"), keys, out _).OrderBy(r => Decimal(r["OrderNo"])).Select(r => View(Key("GoodCodeFormat"), r)).ToList();
            // A row's columns posted as the server's SQL lists (GoodCode/InsertGoodCode, Good/InsertGood: FieldsName ",ColorID,SizeID"
            // with FieldsValue ",5,6" or ", N'text'"; GoodCode/UpdateGoodCodeDetail: FieldsNameValue ",ColorID = 5,SizeID = 6") are those columns.
            var fieldsName = Find(keys, "FieldsName");
            var fieldsValue = Find(keys, "FieldsValue");
            var pairs = Find(keys, "FieldsNameValue") ?? Find(keys, "FieldsName_value");
            if (fieldsName != null && fieldsValue != null)
            {
                List<string> cols = SqlItems(Text(fieldsName.Value)), values = SqlItems(Text(fieldsValue.Value));
                for (int i = 0; i < Math.Min(cols.Count, values.Count); i++)
                    if (cols[i].Length > 0) keys[cols[i]] = SqlValue(values[i]);
                fieldsName.Remove();
                fieldsValue.Remove();
            }
            else if (pairs != null)
            {
                foreach (var pair in SqlItems(Text(pairs.Value)).Where(p => p.Contains("=")))
                    keys[pair.Substring(0, pair.IndexOf('=')).Trim()] = SqlValue(pair.Substring(pair.IndexOf('=') + 1).Trim());
                pairs.Remove();
            }
            var save = Regex.Match(action, "^(InsertUpdate|Save)([A-Z]\\w*)$");
            if (save.Success && PostedTable(keys) == null)
            {
                string e = Entity(save.Groups[2].Value, controller, "InsertUpdate");
                var idKey = keys.Properties().FirstOrDefault(p => Column(e, p.Name) == "ID");
                // New<X>ID (ShiftTime/InsertUpdateShift): the user numbers the row; <X>ID names the row it had (0 for a new one).
                var renumber = keys.Properties().FirstOrDefault(p => idKey != null && p.Name.Equals("New" + idKey.Name, StringComparison.OrdinalIgnoreCase));
                if (renumber != null)
                {
                    var row = NewID(idKey.Value) ? null : Row(e, Text(idKey.Value));
                    if (row == null) store[e].Add(row = new JObject());
                    row["ID"] = Value(renumber.Value, new List<JObject>(), "ID");
                    Write(e, row, keys, new[] { idKey.Name, renumber.Name });
                    return new List<JObject> { row };
                }
                // A property saved without a parent (GoodProperty/InsertUpdateProp: ParentID and RelationType -1) has none: its readers take a null ParentID.
                if (Text(Find(keys, "ParentID")?.Value) == "-1" && Text(Find(keys, "RelationType")?.Value) == "-1") Find(keys, "ParentID").Value = JValue.CreateNull();
                // One saved with no similar property (SimilarID -1) is its own: the readers take the values of the property SimilarID names.
                if (Text(Find(keys, "SimilarID")?.Value) == "-1")
                {
                    var row = Upsert(e, keys);
                    row[Find(row, "SimilarID").Name] = row["ID"];
                    return new List<JObject> { row };
                }
                // A name/value row (PropertyName, PropertyValue) without its ID replaces the row of that name, a menu row
                // (Menu/InsertUpdateMenu, ID -1 for each item of the base definitions' menu tab) the row of its item and product;
                // a row posted with no ID at all but its product's (EmailInfo) replaces the product's row, one posting its data.json key that key's row.
                string natural = idKey != null && !NewID(idKey.Value) ? null : Find(keys, "PropertyName") != null ? "PropertyName" : e == Key("Menu") ? "MenuName"
                    : idKey == null && save.Groups[1].Value == "InsertUpdate" && Find(keys, "ProductID") != null ? "ProductID"
                    : idKey == null && naturalKeys.TryGetValue(e, out string nk) && Find(keys, nk) != null ? nk : null;
                var same = natural == null ? null : store[e].FirstOrDefault(r => Text(Find(r, natural)?.Value) == Text(Value(Find(keys, natural).Value, store[e], natural))
                    && (natural != "MenuName" || Text(Find(r, "ProductID")?.Value) == Text(Find(keys, "ProductID")?.Value)));
                if (same != null) { Write(e, same, keys, idKey == null ? new string[0] : new[] { idKey.Name }); return new List<JObject> { same }; }
                // A link (Types/SaveLink: ParentID, ChildID, flag 1 on an edit) replaces the child's link when edited.
                if (Find(keys, "ParentID") != null && Find(keys, "ChildID") != null && Text(Find(keys, "flag")?.Value) == "1")
                    store[e].RemoveAll(r => Text(Find(r, "ChildID")?.Value) == Text(Find(keys, "ChildID").Value));
            }
            var get = Regex.Match(action, "^Get([A-Z]\\w*)$");
            if (get.Success)
            {
                string e = Entity(get.Groups[1].Value, controller, "Get", Area);
                // A typed read of name/value rows (Permission/GetDistributionConfig) answers one object: each name with its value.
                if (kinds.TryGetValue(controller + "/" + action, out string kind) && !Regex.IsMatch(kind, "^(I?List<|DataTable|GET_JSON|PagedResultDto|RootClass|RdApiResultData)")
                    && store[e].Count > 0 && store[e].All(r => Find(r, "PropertyName") != null && Find(r, "PropertyValue") != null))
                    return new List<JObject> { new JObject(store[e].GroupBy(r => Text(Find(r, "PropertyName").Value)).Select(g => new JProperty(g.Key, g.Last()["PropertyValue"]))) };
                // A type's ParentID is the parent of its link (Types/SaveLink), where the row has none of its own.
                if (e == "type" && store.TryGetValue("link", out var links) && links.Count > 0)
                {
                    var all = Filter(e, keys, out _, true).Where(r => Shown(get.Groups[1].Value, r)).ToList();
                    return Page(all, keys).Select(r =>
                    {
                        var v = View(e, r);
                        var link = links.LastOrDefault(l => Text(Find(l, "ChildID")?.Value) == Text(r["ID"]));
                        if (link != null && string.IsNullOrEmpty(Text(v["ParentID"]))) v["ParentID"] = Find(link, "ParentID").Value;
                        return v;
                    }).ToList();
                }
            }
            // Update<X><Flag>ByID posting only the ID (ErrorException/UpdateErrorExceptionIsSendReportByID) turns the flag over.
            var flip = Regex.Match(action, "^Update([A-Z]\\w*)ByID$");
            if (flip.Success && keys.Count == 1 && keys.Properties().First().Name.Equals("ID", StringComparison.OrdinalIgnoreCase))
            {
                string e = Entity(flip.Groups[1].Value, controller, "Update"), rest = flip.Groups[1].Value;
                var row = Row(e, Text(keys.Properties().First().Value));
                var flag = row?.Properties().Where(p => p.Value.Type == JTokenType.Boolean && rest.EndsWith(p.Name)).FirstOrDefault();
                if (flag != null) { flag.Value = !(bool)flag.Value; return new List<JObject> { row }; }
            }
            return null;
        }

        // The items of an SQL list, split at the commas outside quotes ("" before a leading comma).
        static List<string> SqlItems(string list)
        {
            var items = new List<string> { "" };
            bool quoted = false;
            foreach (char c in list ?? "")
            {
                if (c == '\'') quoted = !quoted;
                if (c == ',' && !quoted) items.Add(""); else items[items.Count - 1] += c;
            }
            return items.Select(i => i.Trim()).ToList();
        }

        // An SQL value as posted text: a quoted literal (N'…') unquoted.
        static string SqlValue(string v)
        {
            var quoted = Regex.Match(v, "^N?'(.*)'$", RegexOptions.Singleline);
            return quoted.Success ? quoted.Groups[1].Value.Replace("''", "'") : v;
        }

        // ---- Operator performance (POD): types, links, headers, lines, time sheets, teams ----

        static List<JObject> PodStep(string action, string controller, JObject keys)
        {
            var get = Regex.Match(action, "^Get([A-Z]\\w*)$");
            if (get.Success)
            {
                string e = Entity(get.Groups[1].Value, controller, "Get", Area);
                var rows = store[e].Select(r => View(e, PodRow(r))).ToList();
                // The view's rows filtered by the posted keys it has (a time sheet by its header's zone, station and reference).
                foreach (var p in keys.Properties().Where(p => p.Name != "Filter" && !string.IsNullOrEmpty(Text(p.Value))))
                {
                    string k = p.Name.Equals("ID", StringComparison.OrdinalIgnoreCase) ? "ID" : p.Name;
                    if (rows.Any(r => Find(r, k) != null) || k == "ID")
                        rows = rows.Where(r => string.Equals(Text(Find(r, k)?.Value), Text(p.Value), StringComparison.OrdinalIgnoreCase)).ToList();
                }
                return rows;
            }
            // StartAll<X> (StartAllTimeSheet): every sheet not yet started (Status 0) under the posted header starts now (Status 1).
            var startAll = Regex.Match(action, "^StartAll([A-Z]\\w*)$");
            if (startAll.Success)
            {
                string e = Entity(startAll.Groups[1].Value, controller, "Get", Area), header = Text(Find(keys, "HeaderID")?.Value);
                var started = store[e].Where(r => Text(PodRow(r)["HeaderID"]) == header && (Text(r["Status"]) ?? "0") == "0").ToList();
                foreach (var r in started) { r["Status"] = 1; r["StartDateTime"] = DateTime.Now; }
                return started;
            }
            // Update<A>And<B> (UpdateEndAndStartDateAndStatus, UpdateReasonStopping) changes only the posted
            // columns the name names (End…, Start…, Status) and the keys it is given (a reason); the typed
            // model's other values (LineID 0, Status 0) are not sent by the user.
            var update = Regex.Match(action, "^Update([A-Z]\\w*)$");
            if (update.Success && !update.Groups[1].Value.Contains("By"))
            {
                string e = Entity(update.Groups[1].Value, controller, "Update", Area);
                var row = Row(e, Text(Find(keys, "ID")?.Value));
                if (row == null) return new List<JObject>();
                var words = update.Groups[1].Value.Split(new[] { "And" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var p in keys.Properties().Where(p => p.Name != "ID" && p.Value.Type != JTokenType.Null))
                    if (words.Any(w => p.Name.StartsWith(w)) || (p.Name.EndsWith("ID") && Text(p.Value) != "0" && !p.Name.StartsWith("Create")))
                        row[p.Name] = p.Value.DeepClone();
                return new List<JObject> { row };
            }
            return null;
        }

        // A POD row as its view gives it: a parent row's keys and reference (a sheet's line gives its
        // header, child and parent types; the header its zone, station and reference number), the
        // <X>Name of each <X>ID (a POD row, else a POD type: ZoneName, TypesChildName, ParentName),
        // and each <X>DateTime also in the Persian calendar (<X>DateTimePersian).
        static JObject PodRow(JObject row)
        {
            var view = new JObject(row);
            var types = store.TryGetValue("podtype", out var t) ? t : new List<JObject>();
            for (int pass = 0; pass < 3; pass++)
                foreach (var p in view.Properties().ToList())
                {
                    if (p.Name.Length <= 2 || !p.Name.EndsWith("ID") || p.Name.StartsWith("Create")) continue;
                    string x = p.Name.Substring(0, p.Name.Length - 2), id = Text(p.Value), e = Key("POD" + x);
                    var parent = e != "podtype" ? Row(e, id) : null;
                    if (parent != null)
                        foreach (var q in parent.Properties().Where(q => q.Name != "ID" && (q.Name.EndsWith("ID") || q.Name.EndsWith("No")) && !q.Name.StartsWith("Create") && string.IsNullOrEmpty(Text(view[q.Name]))))
                            view[q.Name] = q.Value.DeepClone();
                    parent = parent ?? types.FirstOrDefault(r => Text(r["ID"]) == id);
                    if (parent != null && string.IsNullOrEmpty(Text(view[x + "Name"]))) view[x + "Name"] = NameOf(parent, x);
                }
            var persian = new PersianCalendar();
            foreach (var p in view.Properties().Where(p => p.Name.EndsWith("DateTime")).ToList())
                if (p.Value.Type == JTokenType.Date || DateTime.TryParse(Text(p.Value), CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                {
                    var d = p.Value.Type == JTokenType.Date ? (DateTime)p.Value : DateTime.Parse(Text(p.Value), CultureInfo.InvariantCulture);
                    view[p.Name + "Persian"] = string.Format("{0:0000}/{1:00}/{2:00} {3:HH:mm:ss}", persian.GetYear(d), persian.GetMonth(d), persian.GetDayOfMonth(d), d);
                }
            return view;
        }

        // ---- Colour system: a header (ColorSysHeader), its lines (ColorSysLine) and their colours (ColorSysLineColor) ----

        static List<JObject> ColorSysStep(string action, JObject keys)
        {
            const string H = "colorsysheader", L = "colorsysline", C = "colorsyslinecolor", S = "colorsyssubjectitem";
            foreach (var (e, n) in new[] { (H, "ColorSysHeader"), (L, "ColorSysLine"), (C, "ColorSysLineColor"), (S, "ColorSysSubjectItem") })
            {
                if (!store.ContainsKey(e)) store[e] = new List<JObject>();
                if (!names.ContainsKey(e)) names[e] = n;
            }
            if (action == "InsertUpdateColorSystem3Tbl")
            {
                var head = new JObject { ["ID"] = Find(keys, "HeaderID")?.Value };
                foreach (var p in keys.Properties().Where(p => !p.Name.StartsWith("DT_") && p.Name != "HeaderID")) head[p.Name] = p.Value;
                var header = Upsert(H, head);
                var ids = new Dictionary<string, JToken>();
                foreach (var line in Posted(keys, "DT_Lines"))
                {
                    int status = (int?)line["StatusOfItem"] ?? 0;
                    var values = new JObject(line.Properties().Where(p => p.Name != "StatusOfItem" && p.Name != "CreateDateTime")) { ["ColorSysHeaderID"] = header["ID"] };
                    if (status == 1) { values["ID"] = null; values["CreateDateTime"] = DateTime.Now; ids[Text(line["ID"])] = Upsert(L, values)["ID"]; }
                    else if (status == 2) Upsert(L, values);
                    else if (status == -1) store[L].RemoveAll(r => Text(r["ID"]) == Text(line["ID"]));
                }
                foreach (var colour in Posted(keys, "DT_ColorsOfLine"))
                {
                    int status = (int?)colour["StatusOfItem"] ?? 0;
                    var values = new JObject(colour.Properties().Where(p => p.Name != "StatusOfItem" && p.Name != "LineColorsID" && p.Name != "WeighingUserFullName")) { ["ID"] = colour["LineColorsID"] };
                    if (ids.TryGetValue(Text(colour["ColorSysLineID"]) ?? "", out var lineID)) values["ColorSysLineID"] = lineID;
                    if (status == 1) { values["ID"] = null; values["Weighed"] = false; Upsert(C, values); }
                    else if (status == 2) Upsert(C, values);
                    else if (status == -1) store[C].RemoveAll(r => Text(r["ID"]) == Text(colour["LineColorsID"]));
                }
                return One("ID", header["ID"]);
            }
            JObject Colour(JObject c)
            {
                var v = new JObject(c) { ["LineColorsID"] = c["ID"] };
                var user = Row("user", Text(c["WeighingUserID"]));
                v["WeighingUserFullName"] = v["WeighingFullUserName"] = user == null ? null : NameOf(user, "User");
                var item = Row(S, Text(c["SubjectBaseColorID"]));
                v["ColorColors"] = item?["Colors"]; v["ColorCode"] = item?["Code"]; v["ColorName"] = item?["Name"]; v["ColorNameEng"] = item?["NameEng"];
                foreach (var n in new[] { "WeighingUserID", "WeighingDateTime", "WeighedPartNo", "SubjectBaseColorID" }) if (v[n] == null) v[n] = null;
                return v;
            }
            JObject Header(JObject h)
            {
                var v = new JObject(h);
                var item = Row(S, Text(h["SubjectColorID"]));
                v["SubjectColorName"] = item?["Name"];
                return v;
            }
            if (action == "GetColorSysHeaderItemsTree") return store[H].Select(Header).ToList();
            if (action == "GetColorSysHeaderAndLineByHeaderID")
            {
                string id = Text(Find(keys, "ID")?.Value);
                var lines = store[L].Where(l => Text(l["ColorSysHeaderID"]) == id).ToList();
                var lineIDs = lines.Select(l => Text(l["ID"])).ToList();
                return new List<JObject> { new JObject {
                    ["Header"] = new JArray(store[H].Where(h => Text(h["ID"]) == id).Select(Header)),
                    ["Lines"] = Table(L, lines),
                    ["Colors"] = Table(null, store[C].Where(c => lineIDs.Contains(Text(c["ColorSysLineID"]))).Select(Colour).ToList()) } };
            }
            // A line's colours by the line's part code, with the line's part count (LinePartNo).
            if (action == "GetColorSysLineColorsByLine")
            {
                string code = Text(Find(keys, "LineCode")?.Value);
                return store[L].Where(l => Text(l["ColorPartCode"]) == code)
                    .SelectMany(l => store[C].Where(c => Text(c["ColorSysLineID"]) == Text(l["ID"])).Select(c => { var v = Colour(c); v["LinePartNo"] = l["PartNo"]; return v; })).ToList();
            }
            // Weighing a colour marks it weighed by the user, now, as one more of the line's parts.
            if (action == "UpdateWeighingColorSysLineColors")
            {
                var c = Row(C, Text(Find(keys, "LineColorsID")?.Value));
                if (c == null) return new List<JObject>();
                c["Weighed"] = Text(Find(keys, "Weighed")?.Value)?.Equals("True", StringComparison.OrdinalIgnoreCase) == true;
                c["WeighingUserID"] = Value(Find(keys, "WeighingUserID")?.Value ?? JValue.CreateNull(), new List<JObject>(), "WeighingUserID");
                c["WeighingDateTime"] = DateTime.Now;
                c["WeighedPartNo"] = (Numbers(new[] { c }, "WeighedPartNo").FirstOrDefault()) + 1;
                return new List<JObject> { c };
            }
            if (action.StartsWith("Delete"))
            {
                string e = Key(Regex.Replace(action, "^Delete|ByID$", "")), id = Text(Find(keys, "ID")?.Value);
                if (!store.ContainsKey(e)) return null;
                var gone = store[e].Where(r => Text(r["ID"]) == id).ToList();
                store[e].RemoveAll(gone.Contains);
                // A header takes its lines, a line its colours.
                var lines = e == H ? store[L].Where(l => Text(l["ColorSysHeaderID"]) == id).ToList() : e == L ? gone : new List<JObject>();
                store[L].RemoveAll(lines.Contains);
                store[C].RemoveAll(c => lines.Any(l => Text(l["ID"]) == Text(c["ColorSysLineID"])));
                return gone;
            }
            return null;
        }

        // The rows of a table posted as JSON text under one key.
        static IEnumerable<JObject> Posted(JObject keys, string name)
        {
            string text = Text(Find(keys, name)?.Value);
            try { return string.IsNullOrEmpty(text) ? new JObject[0] : JArray.Parse(text).OfType<JObject>().ToList(); }
            catch (Newtonsoft.Json.JsonException) { return new JObject[0]; }
        }
    }
}
