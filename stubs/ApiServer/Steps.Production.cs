// Stand-in for the program's web API server: the production, pallet and document-type steps,
// computed from the stored rows: a sequence's properties by Latin name, pallets by a posted SQL
// filter, and a document type saved whole with its stores.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    static partial class Program
    {
        // A production action whose answer follows from the stored rows; null when it is none of them.
        static List<JObject> ProductionStep(string action, string controller, JObject keys)
        {
            string K(string name) => Text(Find(keys, name)?.Value);
            switch (controller + "/" + action)
            {
                // The properties of a sequence (its SeqXProp rows) by their Latin names, in the order they were added.
                case "Tracking/GetPropertiesNameEngBySequenceID":
                    return Rows("SeqXProp").Where(l => Text(Find(l, "SeqID")?.Value) == K("SequenceID"))
                        .Select(l => new JObject { ["NameEng"] = Row(Key("Prop"), Text(l["PropID"]))?["NameEng"], ["SequenceID"] = Find(l, "SeqID").Value })
                        .Where(r => r["NameEng"] != null).ToList();
                // Pallets by the posted WHERE clause: conditions [Table.]Column = value joined by AND
                // (PaletSerial = 'P1' AND Palet.ProductID = 1; PaletID is the pallet's ID).
                case "Palet/GetPaletByFilter":
                    {
                        string e = Key("Palet");
                        Rows("Palet");
                        return store[e].Where(Where(e, K("Filter")))
                            .Select(p => { var row = View(e, p); row["PaletID"] = p["ID"]; return row; }).ToList();
                    }
                // A document type saved whole: its row, and its stores (DTxS) as its DocTypeXStore rows in place of the old ones.
                case "DocType/SaveDocTypeFull":
                    {
                        var saved = Upsert(Entity("DocTypeFull", controller, "Save"), new JObject(keys.Properties().Where(p => p.Name != "DTxS")));
                        var links = Rows("DocTypeXStore");
                        links.RemoveAll(l => Text(l["DocTypeID"]) == Text(saved["ID"]));
                        foreach (var s in (Find(keys, "DTxS")?.Value as JArray ?? new JArray()).OfType<JObject>())
                            Upsert(Key("DocTypeXStore"), new JObject(s) { ["DocTypeID"] = saved["ID"] });
                        return new List<JObject> { new JObject(saved) { ["DocTypeID"] = saved["ID"] } };
                    }
            }
            return null;
        }
    }
}
