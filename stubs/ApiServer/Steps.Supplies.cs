// Stand-in for the program's web API server: the supplies steps' documents and lines, the
// handhelds' archives and the loading of their serials into a store, computed from the stored rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // null when the action is none of these.
        static List<JObject> SuppliesStep(string action, string controller, JObject keys)
        {
            string K(string name) => Text(Find(keys, name)?.Value);
            switch (controller + "/" + action)
            {
                // A step's documents (SuppliesFormType is their SuppliesTypeID; a document asked for by
                // its ID is that one whatever step is named), and the documents based on one (BaseDocID).
                case "Supplies/GetSupplies":
                case "Supplies/GetAllSuppliesThatAreBasedOnThisID":
                    {
                        var match = new JObject(keys.Properties().Where(p => p.Name != "SuppliesFormType"));
                        if (string.IsNullOrEmpty(K("SuppliesID")) && Find(keys, "SuppliesFormType") != null) match["SuppliesTypeID"] = K("SuppliesFormType");
                        Rows("Supplies");
                        return Filter(Key("Supplies"), match, out _).Select(SupplyView).ToList();
                    }
                // A document's lines with their good's code; the view names the line's ID SupplieLineID.
                case "Supplies/GetSuppliesLineBySuppliesID":
                    return Rows("SuppliesLine").Where(l => Text(Find(l, "SuppliesID")?.Value) == K("SuppliesID")).Select(l =>
                    {
                        var row = new JObject(View(Key("SuppliesLine"), l)) { ["SupplieLineID"] = l["ID"] };
                        row["GoodCode"] = Row(Key("GoodCode"), Text(Find(l, "GoodCodeID")?.Value))?["GoodCode"];
                        return row;
                    }).ToList();
                // The archives the handhelds sent: the device's name and MAC (PdaInfo), the sender's name
                // and the number of barcodes (PdaArchiveLine rows of the archive).
                case "pda/GetAllPdaArchive":
                    return Rows("PdaArchive").Select(a =>
                    {
                        var row = new JObject(View(Key("PdaArchive"), a)) { ["pdaID"] = a["ID"] };
                        foreach (var date in row.Properties().Where(p => p.Name.EndsWith("Date") && Text(p.Value) == "")) date.Value = JValue.CreateNull();
                        var info = Row(Key("PdaInfo"), Text(Find(a, "PdaInfoID")?.Value));
                        row["Device"] = row["pdaName"] = info == null ? null : NameOf(info, "PdaInfo");
                        row["Mac"] = info?["Mac"];
                        row["User"] = FullName(Row(Key("User"), Text(Find(a, "UserID")?.Value)));
                        row["Count"] = ArchiveLines(a).Count();
                        return row;
                    }).ToList();
                // The handhelds' serials the server holds (the barcodes of the archives not yet synced)
                // go into the posted store: a serial that is no good yet becomes one, the store it is in
                // is kept as a PDASerial row (Serial, GoodID, StoreID), and the archives are synced. A new good
                // carries the good code its serial holds (CodeOfSerial).
                case "Good/InsertPDASerials":
                    {
                        var open = Rows("PdaArchive").Where(a => Text(Find(a, "IsSynced")?.Value) != "True" && Text(Find(a, "IsSynced")?.Value) != "1").ToList();
                        foreach (string serial in open.SelectMany(ArchiveLines).Select(l => Text(Find(l, "Barcode")?.Value)).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToList())
                        {
                            var good = Rows("Good").FirstOrDefault(g => Text(g["Serial"]) == serial || Text(g["Barcode"]) == serial)
                                ?? Upsert(Key("Good"), new JObject { ["Serial"] = serial, ["Barcode"] = serial, ["GoodCodeID"] = CodeOfSerial(serial)?["ID"], ["GoodCode"] = CodeOfSerial(serial)?["GoodCode"] });
                            var held = Rows("PDASerial").FirstOrDefault(p => Text(p["Serial"]) == serial) ?? Upsert(Key("PDASerial"), new JObject { ["Serial"] = serial });
                            held["GoodID"] = good["ID"];
                            held["StoreID"] = Value(Find(keys, "StoreID")?.Value ?? "", Rows("Store"), "ID");
                        }
                        foreach (var a in open)
                        {
                            a[Find(a, "IsSynced")?.Name ?? "IsSynced"] = true;
                            a[Find(a, "ReceiveDate")?.Name ?? "ReceiveDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                        }
                        return new List<JObject>();
                    }
            }
            return null;
        }

        static IEnumerable<JObject> ArchiveLines(JObject archive) =>
            Rows("PdaArchiveLine").Where(l => Text((Find(l, "PdaArchiveID") ?? Find(l, "ArchiveID"))?.Value) == Text(archive["ID"]));

        // A supplies document with its base document's number, its user's full name and its step's name.
        static JObject SupplyView(JObject row)
        {
            var view = new JObject(View(Key("Supplies"), row));
            view["BaseDocNo"] = Row(Key("Supplies"), Text(Find(row, "BaseDocID")?.Value))?["SuppliesNo"];
            view["UserFullName"] = FullName(Row(Key("User"), Text(Find(row, "UserID")?.Value)));
            if (view["TypeOfSuppliesName"] == null) view["TypeOfSuppliesName"] = view["SuppliesTypeName"];
            return view;
        }

        // A user's full name: FullName, else first and last names, else the user name.
        static string FullName(JObject user)
        {
            if (user == null) return null;
            string full = Text(Find(user, "FullName")?.Value);
            if (string.IsNullOrEmpty(full)) full = string.Join(" ", new[] { "FirstName", "LastName" }.Select(c => Text(Find(user, c)?.Value)).Where(v => !string.IsNullOrEmpty(v)));
            return full.Length > 0 ? full : Text(Find(user, "UserName")?.Value);
        }
    }
}
