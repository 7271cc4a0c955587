// Stand-in for the program's web API server: the warehouse steps computed from the stored rows:
// goods in locations and stuff batches in the locations of a stuff store, a warehouse or stuff move's
// issue and receipt, a warehouse or stuff document's number and lines, a count's next stage, goods on pallets and pallets in pallets, a serial's tracking of a sequence.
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
        // A warehouse action whose answer follows from the stored rows; null when it is none of them.
        static List<JObject> WarehouseStep(string action, string controller, JObject keys)
        {
            string K(string name) => Text(Find(keys, name)?.Value);
            var goods = Rows("Good");
            // <X>Update<Column> (TrackingProcess/TrackingProcessUpdateIsActive): the row <X>ID takes the posted column.
            var set = Regex.Match(action, "^([A-Z]\\w*?)Update([A-Z]\\w*)$");
            if (set.Success && Key(set.Groups[1].Value) == Key(controller) && Find(keys, set.Groups[1].Value + "ID") != null)
            {
                var row = Row(Key(controller), K(set.Groups[1].Value + "ID"));
                if (row != null) Write(Key(controller), row, keys, new[] { set.Groups[1].Value + "ID" }, true);
                return new List<JObject>();
            }
            switch (controller + "/" + action)
            {
                // Pallets: a Palet row per pallet serial (PaletSerial, ParentID: the pallet it is in);
                // a good on a pallet holds its PaletID and Palet (the serial), as packing stores it.
                case "Good/UpdateGoodPaletBySerial":
                    {
                        var pallet = Pallet(K("Palet"), keys);
                        foreach (var g in goods.Where(g => InList(K("Serials")).Contains(Text(g["Serial"])))) PutOn(g, pallet);
                        return new List<JObject>();
                    }
                case "Good/InsertPaletSerialInPalet4PaletInPalet":
                    Pallet(K("PaletSerial"), keys);
                    return new List<JObject>();
                // The listed pallets (and goods of those serials) are put on the pallet PaletSerial.
                case "Good/EditGoodPaletIDByPaletSerial":
                    {
                        var parent = Pallet(K("PaletSerial"), keys);
                        var serials = InList(K("PaletSerialsGood"));
                        foreach (var p in Rows("Palet").Where(p => p != parent && serials.Contains(Text(p["PaletSerial"])))) p["ParentID"] = parent["ID"];
                        foreach (var g in goods.Where(g => serials.Contains(Text(g["Serial"])))) PutOn(g, parent);
                        return new List<JObject>();
                    }
                // The pallet is emptied: its goods and the pallets in it leave it.
                case "Good/DeletGoodPaletToNull":
                    {
                        var pallet = Rows("Palet").FirstOrDefault(p => Text(p["PaletSerial"]) == K("Palet"));
                        if (pallet == null) return new List<JObject>();
                        foreach (var g in goods.Where(g => Text(g["PaletID"]) == Text(pallet["ID"]))) PutOn(g, null);
                        foreach (var p in Rows("Palet").Where(p => Text(p["ParentID"]) == Text(pallet["ID"]))) p["ParentID"] = null;
                        return new List<JObject>();
                    }
                // The next pallet serial: P and the number after the largest stored, Len long.
                case "Good/GetMaxPaletSerialMinorLevel":
                    {
                        long next = Rows("Palet").Select(p => long.TryParse(Regex.Match(Text(p["PaletSerial"]) ?? "", "[0-9]+$").Value, out long v) ? v : 0).DefaultIfEmpty(0).Max() + 1;
                        int.TryParse(K("Len"), out int len);
                        return One("PaletSerial", "P" + next.ToString().PadLeft(Math.Max(len - 1, 0), '0'));
                    }
                // The goods on a pallet and on the pallets in it.
                case "Good/GetPaletGoodInfoByPaletSerialGood":
                    return OnPallets(Rows("Palet").Where(p => Text(p["PaletSerial"]) == K("PaletSerialGood")));
                case "Good/GetGoodInfoByPaletID":
                    return OnPallets(Rows("Palet").Where(p => Text(p["ID"]) == K("PaletID")));
                // The scanned barcodes (a good's barcode or serial, or a pallet's serial: its goods).
                case "Good/GetGoodByBarcodeAndPalletForAssemblyGoodGroup":
                    {
                        var codes = InList(K("BarcodeWhereClause"));
                        return goods.Where(g => codes.Contains(Text(g["Barcode"])) || codes.Contains(Text(g["Serial"])))
                            .Select(GoodView).Concat(OnPallets(Rows("Palet").Where(p => codes.Contains(Text(p["PaletSerial"]))))).ToList();
                    }
                // A warehouse document's scan, by its BarcodeType: the goods on the pallets from BarcodeData to ToBarcode (0, 1), of
                // the serials listed in BarcodeData (4), or whose serial or barcode lies from BarcodeData to ToBarcode; each with its stock
                // (IsExist, IsExistQty2): its lines' Qty (Qty2), stored as Qty × DocAction, in the documents that move stock of the posted period.
                case "Good/GetGoodByBarcodeAndPalletWithWarehouseFields":
                    {
                        string from = K("BarcodeData") ?? "", to = string.IsNullOrEmpty(K("ToBarcode")) ? from : K("ToBarcode");
                        bool In(JToken t) => from.Length > 0 && Text(t) is string s && string.CompareOrdinal(s, from) >= 0 && string.CompareOrdinal(s, to) <= 0;
                        var found = K("BarcodeType") == "0" || K("BarcodeType") == "1" ? OnPallets(Rows("Palet").Where(p => In(p["PaletSerial"])))
                            : goods.Where(g => K("BarcodeType") == "4" ? InList(from).Contains(Text(g["Serial"])) : In(g["Serial"]) || In(g["Barcode"])).Select(GoodView).ToList();
                        var docs = Rows("WarehouseInOut").Where(d => (K("PeriodID") == null || Text(d["PeriodID"]) == K("PeriodID")) && Num(Row(Key("DocType"), Text(d["DocTypeID"]))?["DocAction"]) != 0).Select(d => Text(d["ID"])).ToList();
                        foreach (var g in found)
                        {
                            var lines = Rows("WarehouseInOutLine").Where(l => Text(l["GoodID"]) == Text(g["GoodID"]) && docs.Contains(Text(l["WarehouseInOutID"]))).ToList();
                            g["IsExist"] = lines.Sum(l => Num(l["Qty"]));
                            g["IsExistQty2"] = lines.Sum(l => Num(l["Qty2"]));
                        }
                        return found;
                    }
                // Packing's new good takes the serial typed (SerialNo) or the next, as long as the packing serial format's Serial item.
                case "Good/InsertGood":
                    if (string.IsNullOrEmpty(K("Serial")))
                        keys["Serial"] = string.IsNullOrEmpty(K("SerialNo")) ? (Numbers(goods, "Serial").DefaultIfEmpty(0).Max() + 1)
                            .ToString().PadLeft((int)Num(Rows("SerialFormat").FirstOrDefault(f => Text(f["LabelGroup"]) == "Packing" && Text(f["ItemNameEng"]) == "Serial")?["ItemLenght"]), '0') : K("SerialNo");
                    return null;
                case "Good/GetGoodIDByBarcode":
                    return goods.Where(g => Text(g["Barcode"]) is string b && (b == K("ID") || b == K("Barcode"))).Take(1).Select(g => new JObject { ["ID"] = g["ID"] }).ToList();
                case "Good/GetGoodInfoByBarcode":
                    return goods.Where(g => Text(g["Barcode"]) == K("Barcode")).Select(GoodView).ToList();

                // Locations: a good in a location holds its LocationID; LocationXGoodCode names the good
                // codes kept in a location; LocationXGood holds the stuff batches put into one, with a quantity.
                case "Good/UpdateLocationIDbyGoodIDs":
                case "Good/UpdateLocationIDbyGoodID":
                    {
                        var ids = (K("GoodIDs") ?? K("GoodID") ?? "").Split(',').Select(s => s.Trim()).ToList();
                        foreach (var g in goods.Where(g => ids.Contains(Text(g["ID"])))) g["LocationID"] = K("LocationID");
                        return new List<JObject>();
                    }
                // The product's last printed serial (posted as ID) of the posted pallet letter (PaletChar, or a pallet
                // format's Abbreviation, which the stored serial is printed after), with the posted year, month and
                // good code at their places in it where a format posts them: the last print's, "0" before any.
                case "PrintPreSerial/GetPrintPreSerialByProductID":
                case "PrintPreSerial/GetPrintPreSerialByProductIDHasSerialFormat":
                case "PrintPreSerial/GetPrintPreSerialByProductIDHasPaletFormat":
                    {
                        string letter = K("PaletChar") ?? K("Abbreviation") ?? "";
                        bool Holds(string serial, string part, string at) => string.IsNullOrEmpty(K(part)) || (int.TryParse(K(at), out int a) && serial.Length >= a + K(part).Length && serial.Substring(a, K(part).Length) == K(part));
                        return One("LastSerial", Rows("PrintPreSerial").LastOrDefault(r => Text(r["ProductID"]) == K("ID") && (Text(r["PaletChar"]) ?? "") == letter
                            && new[] { ("PreSerialYear", "YearStartPos"), ("PreSerialMonth", "MonthStartPos"), ("PreSerialGoodCode", "GoodCodeStartPos") }.All(p => Holds((K("Abbreviation") ?? "") + Text(r["LastSerial"]), p.Item1, p.Item2)))?["LastSerial"] ?? "0");
                    }
                case "Location/GetLocationByGoodID":
                    return Rows("Location").Where(l => Text(l["ID"]) == Text(Row(Key("Good"), K("GoodID"))?["LocationID"])).Select(LocationView).ToList();
                case "Location/GetGoodByLocationID":
                    return goods.Where(g => Text(g["LocationID"]) == K("ID")).Select(GoodView).ToList();
                // A location takes the goods unless it keeps one good code only and holds another, or
                // they would pass its capacity.
                case "Location/CheckIsGoodCanInsertInLocation":
                    {
                        var location = Row(Key("Location"), K("LocationID"));
                        var ids = (K("GoodIDs") ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
                        var held = goods.Where(g => Text(g["LocationID"]) == K("LocationID") && !ids.Contains(Text(g["ID"]))).ToList();
                        bool can = location != null
                            && !(Text(location["IsLocationForOnlyOneGoodCode"]) == "True" && held.Any(g => Text(g["GoodCodeID"]) != K("GoodCodeID")))
                            && !(long.TryParse(Text(location["CapacityLoc"]), out long cap) && cap > 0 && held.Count + ids.Count > cap);
                        return One("Result", can);
                    }
                case "Location/InsertDeleteLocationXGoodCode":
                case "Location/InsertDeleteLocationXGoodCodeWithoutIsAuto":
                    {
                        var links = Rows("LocationXGoodCode");
                        if (!NewID(Find(keys, "ID")?.Value)) { links.RemoveAll(l => Text(l["ID"]) == K("ID")); return new List<JObject>(); }
                        if (!links.Any(l => Text(l["LocationID"]) == K("LocationID") && Text(l["GoodCodeID"]) == K("GoodCodeID")))
                            Upsert(Key("LocationXGoodCode"), new JObject { ["LocationID"] = K("LocationID"), ["GoodCodeID"] = long.Parse(K("GoodCodeID")), ["IsAuto"] = !action.EndsWith("WithoutIsAuto") });
                        return new List<JObject>();
                    }
                case "Location/GetAllGoodCodeByLocationID":
                    {
                        var ids = (Find(keys, "LocationID")?.Value as JArray)?.Select(Text).ToList() ?? new List<string> { K("LocationID") };
                        return Rows("LocationXGoodCode").Where(l => ids.Contains(Text(l["LocationID"]), StringComparer.OrdinalIgnoreCase)).Select(l =>
                        {
                            var row = new JObject(View(Key("GoodCode"), Row(Key("GoodCode"), Text(l["GoodCodeID"])) ?? new JObject()));
                            row["ID"] = l["GoodCodeID"];
                            row["LocationID"] = l["LocationID"];
                            row["LocXGCID"] = l["ID"];
                            if (row["UnitName"] == null) row["UnitName"] = row["GoodUnitName"];
                            return row;
                        }).ToList();
                    }
                case "StuffBatch/GetLocationXGoodForLocatedStuffs":
                    return Rows("LocationXGood").Where(l => Text(Row(Key("Location"), Text(l["LocationID"]))?["StoreID"]) == K("StoreID")).Select(Located).ToList();
                // A batch's stock in the store (its receipts less its issues) beyond what its locations hold.
                case "StuffBatch/GetNotLocatedStuffs":
                    {
                        var docs = Rows("StuffWarehouseInOut").Where(d => Text(d["StoreID"]) == K("StoreID")).ToDictionary(d => Text(d["ID"]), d => Text(Row(Key("DocType"), Text(d["DocTypeID"]))?["DocAction"]) == "-1" ? -1m : 1m);
                        string Header(JObject l) => Text(l["IOHeaderID"] ?? l["StuffWarehouseInOutID"]) ?? "";
                        return Rows("StuffWarehouseInOutLine").Where(l => docs.ContainsKey(Header(l))).GroupBy(l => Text(l["StuffBatchID"])).Select(b =>
                        {
                            decimal qty = b.Sum(l => Num(l["Qty"]) * docs[Header(l)]) - Rows("LocationXGood").Where(x => Text(x["StuffBatchID"]) == b.Key && Text(Row(Key("Location"), Text(x["LocationID"]))?["StoreID"]) == K("StoreID")).Sum(x => Num(x["Qty"]));
                            var row = Joined(new JObject { ["StuffBatchID"] = long.TryParse(b.Key, out long id) ? (JToken)id : b.Key, ["GoodCodeID"] = Row(Key("StuffBatch"), b.Key)?["GoodCodeID"], ["Qty"] = qty });
                            return qty > 0 ? row : null;
                        }).Where(r => r != null).ToList();
                    }
                case "StuffBatch/GetNullLocations":
                    return Rows("Location").Where(l => Text(Row(Key("Store"), Text(l["StoreID"]))?["IsStuffStore"]) == "True" && Held(l) == 0).Select(LocationView).ToList();
                case "StuffBatch/GetFullLocations":
                    return Rows("Location").Where(l => Text(l["StoreID"]) == K("StoreID") && Num(l["CapacityLoc"]) > 0 && Held(l) >= Num(l["CapacityLoc"])).Select(LocationView).ToList();

                // A warehouse (stuff) move: its issue (document type -2, a stuff move's -4) from StoreID and, numbered next as the client
                // pairs them, its receipt (type -1, -3) into StoreDestinationID, each in its posted period and numbered on in its type and
                // period; the receipt holds its issue (MovWarehouseHavID).
                case "WarehouseInOut/SaveWarehouseMobilityInOut":
                case "StuffWarehouseInOut/SaveStuffWarehouseMobilityInOut":
                    {
                        bool stuff = controller == "StuffWarehouseInOut";
                        var heads = new[] { ("Hav", stuff ? "-4" : "-2", K("StoreID"), K("PeriodID_Hav")), ("Rec", stuff ? "-3" : "-1", K("StoreDestinationID"), K("PeriodID_Rec")) }.Select(s =>
                        {
                            var head = new JObject(keys.Properties().Where(p => !p.Name.Contains("_"))) { ["ID"] = K("ID_" + s.Item1), ["DocTypeID"] = s.Item2, ["StoreID"] = s.Item3, ["PeriodID"] = s.Item4 };
                            if (NewID(head["ID"])) head["DocNo"] = Numbers(Filter(Key(controller), new JObject { ["DocTypeID"] = s.Item2, ["PeriodID"] = s.Item4 }, out _), "DocNo").DefaultIfEmpty(0).Max() + 1;
                            return Upsert(Key(controller), head);
                        }).ToList();
                        heads[1]["MovWarehouseHavID"] = heads[0]["ID"];
                        return new List<JObject> { new JObject { ["ID"] = heads[0]["ID"], ["ID_Hav"] = heads[0]["ID"], ["ID_Rec"] = heads[1]["ID"] } };
                    }
                // The moves whose issues are of the posted type, periods and stores, each listed by its receipt (the screen reopens both).
                case "StuffWarehouseInOut/GetStuffWarehouseInOutList4StuffMobility":
                    {
                        var issues = Filter(Key("StuffWarehouseInOut"), keys, out _).Select(d => Text(d["ID"])).ToList();
                        return Rows("StuffWarehouseInOut").Where(d => issues.Contains(Text(d["MovWarehouseHavID"]))).Select(d => View(Key("StuffWarehouseInOut"), d)).ToList();
                    }
                // A move's line goes on its issue and, numbered next, on its receipt (unless OnlyInsertHav: a reference receipt takes it later).
                case "StuffWarehouseInOut/InsertUpdateStuffWarehouseInOutLineMobility":
                    {
                        var line = new JObject(keys.Properties().Where(p => p.Name != "OnlyInsertHav"));
                        var issue = Upsert(Key("StuffWarehouseInOutLine"), line);
                        if (K("OnlyInsertHav") != "1")
                        {
                            line["ID"] = NewID(line["ID"]) ? "-1" : (Num(issue["ID"]) + 1).ToString();
                            line["IOHeaderID"] = (Num(line["IOHeaderID"]) + 1).ToString();
                            Upsert(Key("StuffWarehouseInOutLine"), line);
                        }
                        return new List<JObject> { issue };
                    }
                // A move's line deleted leaves its issue and, numbered next, its receipt.
                case "StuffWarehouseInOut/DeleteStuffWarehouseInOutLineMobility":
                    {
                        var issue = Row(Key("StuffWarehouseInOutLine"), K("StuffWarehouseInOutLineHavID"));
                        if (issue != null) Rows("StuffWarehouseInOutLine").RemoveAll(l => l == issue || (Num(l["ID"]) == Num(issue["ID"]) + 1 && Num(l["IOHeaderID"]) == Num(issue["IOHeaderID"]) + 1));
                        return new List<JObject>();
                    }
                // A new warehouse or stuff document saved without a number ("-1": none typed) takes the next in its type and period.
                case "WarehouseInOut/SaveWarehouseInOut":
                case "StuffWarehouseInOut/SaveStuffWarehouseInOut":
                    if (NewID(Find(keys, "ID")?.Value) && K("DocNo") == "-1")
                        Find(keys, "DocNo").Value = Numbers(Filter(Key(controller), new JObject { ["DocTypeID"] = K("DocTypeID"), ["PeriodID"] = K("PeriodID") }, out _), "DocNo").DefaultIfEmpty(0).Max() + 1;
                    return null;
                // A warehouse or stuff document's lines (DT_WIOL) on its header (a warehouse line's WarehouseInOutID, a stuff line's
                // IOHeaderID): one with an ID above 0 is updated, the others are new, each stored as MaxID (the highest line ID
                // before them) less its temporary ID, as the client counts them (-3 gives MaxID + 3).
                case "WarehouseInOut/SaveWarehouseInOutLineByDT":
                case "StuffWarehouseInOut/SaveStuffWarehouseInOutLineByDT":
                    {
                        var max = (long)Rows(controller + "Line").Select(l => Num(l["ID"])).DefaultIfEmpty(0).Max();
                        foreach (var line in Posted(keys, "DT_WIOL"))
                        {
                            line[controller == "WarehouseInOut" ? "WarehouseInOutID" : "IOHeaderID"] = K(controller + "ID");
                            if (Num(line["ID"]) <= 0) line["ID"] = max - (long)Num(line["ID"]);
                            Upsert(Key(controller + "Line"), line);
                        }
                        return new List<JObject> { new JObject { ["MaxID"] = max } };
                    }
                // A count's next stage (CountingNo) in the period: its count rows whose last count met the stored quantity keep it
                // as this stage's (their goods are not counted again); it adds no row.
                case "StuffWarehouseInOut/UpdateFixStuffWarehouseNextLevel":
                    {
                        string last = "QtyNo" + (Num(Find(keys, "CountingNo")?.Value) - 1);
                        foreach (var r in Rows("FixStuffWarehouse").Where(r => Text(r["PeriodID"]) == K("PeriodID") && Text(r[last]) != null && Num(r[last]) == Num(r["QtyStored"])))
                            r["QtyNo" + K("CountingNo")] = r[last].DeepClone();
                        return new List<JObject>();
                    }

                // Tracking: a TrackingMaster row per serial (PreSerial) and sequence, its Tracking rows
                // the values of the sequence's properties (or the parts of an assembly).
                case "Tracking/GetTrackingMasterByPreSerialSeqID":
                    return Masters(keys).Select(m => View(Key("TrackingMaster"), m)).ToList();
                case "Tracking/GetTrackingByPreSerialSeqID":
                case "Tracking/GetTrackingByPreSerial":
                    return Masters(keys).SelectMany(m => Rows("Tracking").Where(t => Text(t["TrackingMasterID"]) == Text(m["ID"])).Select(t => Tracked(m, t))).ToList();
                case "Tracking/DeleteTrackingByPreSerialSeqID":
                case "Tracking/DeleteTrackingMasterAndTrackingByPreSerialSeqID":
                    {
                        var masters = Masters(keys).Select(m => Text(m["ID"])).ToList();
                        Rows("Tracking").RemoveAll(t => masters.Contains(Text(t["TrackingMasterID"])));
                        if (action.StartsWith("DeleteTrackingMaster")) Rows("TrackingMaster").RemoveAll(m => masters.Contains(Text(m["ID"])));
                        return new List<JObject>();
                    }
                // The parts assembled into a serial, and the assemblies a part is in.
                case "Tracking/GetSeqAssemblyByPreSerial":
                    return Masters(new JObject { ["PreSerial"] = K("Serial") }).SelectMany(m => Rows("Tracking").Where(t => Text(t["TrackingMasterID"]) == Text(m["ID"]) && Text(t["PropID"]) == K("PropID")).Select(t => Tracked(m, t))).ToList();
                case "Tracking/GetSeqAssemblyByPreSerialForIsAssemble":
                    return Rows("Tracking").Where(t => Text(t["SerialNo"]) == K("Serial") && Text(t["PropID"]) == K("PropID")).Select(t => new { t, m = Row(Key("TrackingMaster"), Text(t["TrackingMasterID"])) })
                        .Where(x => x.m != null && Text(Row(Key("Sequence"), Text(x.m["SequenceID"]))?["IsAssemble"]) == "True").Select(x => Tracked(x.m, x.t)).ToList();
                case "Tracking/GetShamsiDate":
                    {
                        var pc = new PersianCalendar();
                        var now = DateTime.Now;
                        return One("ShamsiDate", string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now)));
                    }
            }
            return null;
        }

        // A stuff is a good code with IsStuff (permits, batches and stuff documents find it by its GoodCode
        // and ID): Stuff/… keys take the GoodCode names the Stuff view gives them (StuffCode is GoodCode,
        // GoodUnitID GoodCodeUnitID), StuffID is the ID; reads and writes keep to the rows with IsStuff.
        static string AsGoodCode(JObject keys, JArray list)
        {
            var names = viewColumns.TryGetValue(Key("Stuff"), out var cols) ? cols.Select(c => c.Split('=')).Where(ab => ab.Length > 1 && Regex.IsMatch(ab[1], "^[A-Z]")).ToList() : new List<string[]>();
            foreach (var item in list?.Cast<JObject>() ?? new[] { keys })
            {
                foreach (var p in item.Properties().ToList())
                {
                    string to = p.Name.Equals("StuffID", StringComparison.OrdinalIgnoreCase) ? "ID" : names.FirstOrDefault(ab => ab[1].Equals(p.Name, StringComparison.OrdinalIgnoreCase))?[0];
                    if (to != null) { p.Remove(); item[to] = p.Value; }
                }
                item["IsStuff"] = true;
            }
            Rows("GoodCode");
            return Key("GoodCode");
        }

        // The rows of an entity as its readers name it: the stuffs are the good codes with IsStuff.
        static IEnumerable<JObject> Stored(string entity) =>
            entity == Key("Stuff") ? Rows("GoodCode").Where(r => Text(Find(r, "IsStuff")?.Value) == "True").Select(r => View(Key("GoodCode"), r)) : store[entity];

        // The good code a serial holds where the packing serial format (SerialFormat rows in OrderNo) places one.
        static JObject CodeOfSerial(string serial)
        {
            int at = 0;
            foreach (var item in Rows("SerialFormat").Where(f => Text(f["LabelGroup"]) == "Packing").OrderBy(f => Num(f["OrderNo"])))
            {
                int length = (int)Num(item["ItemLenght"]);
                if (Text(item["ItemNameEng"]) == "GoodCode")
                    return serial.Length < at + length ? null : Rows("GoodCode").FirstOrDefault(g => Text(g["GoodCode"]) == serial.Substring(at, length));
                at += length;
            }
            return null;
        }

        static List<JObject> Rows(string name)
        {
            string k = Key(name);
            if (!store.ContainsKey(k)) store[k] = new List<JObject>();
            if (!names.ContainsKey(k)) names[k] = Singular(name);
            return store[k];
        }

        // A stored bool as the DataTable channel posts it for a bit column ("1", "0").
        static string Bit(JToken t) => t?.Type == JTokenType.Boolean ? ((bool)t ? "1" : "0") : null;

        static decimal Num(JToken t) => decimal.TryParse(Text(t), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal v) ? v : 0;

        // The values of an IN list as the client writes it ('a','b'), or a plain comma list.
        static List<string> InList(string list)
        {
            var quoted = Regex.Matches(list ?? "", "'((?:[^']|'')*)'").Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToList();
            return quoted.Count > 0 ? quoted : (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }

        // The pallet of a serial, made when it is new.
        static JObject Pallet(string serial, JObject keys)
        {
            var pallet = Rows("Palet").FirstOrDefault(p => Text(p["PaletSerial"]) == serial);
            if (pallet != null) return pallet;
            var row = new JObject { ["PaletSerial"] = serial, ["ParentID"] = null };
            foreach (var c in new[] { "ProductID", "UserID" }) if (Find(keys, c) != null) row[c] = Value(Find(keys, c).Value, Rows("Palet"), c);
            return Upsert(Key("Palet"), row);
        }

        static void PutOn(JObject good, JObject pallet)
        {
            good["PaletID"] = pallet?["ID"];
            good["Palet"] = pallet?["PaletSerial"];
        }

        // The goods on the pallets and on the pallets within them.
        static List<JObject> OnPallets(IEnumerable<JObject> pallets)
        {
            var ids = new HashSet<string>(pallets.Select(p => Text(p["ID"])));
            for (int n = 0; n != ids.Count;)
            {
                n = ids.Count;
                foreach (var p in Rows("Palet").Where(p => ids.Contains(Text(p["ParentID"]) ?? ""))) ids.Add(Text(p["ID"]));
            }
            return Rows("Good").Where(g => ids.Contains(Text(g["PaletID"]) ?? "")).Select(GoodView).ToList();
        }

        // A good as the server's good views give it: with its good code's columns (its units as UnitName and SecUnitName), its
        // pallet's serial and its location's name.
        static JObject GoodView(JObject good)
        {
            var row = new JObject(View(Key("Good"), good));
            var code = Row(Key("GoodCode"), Text(good["GoodCodeID"]));
            if (code != null)
                foreach (var p in View(Key("GoodCode"), code).Properties().Where(p => p.Name != "ID" && row[p.Name] == null)) row[p.Name] = p.Value.DeepClone();
            if (row["GoodID"] == null) row["GoodID"] = good["ID"];
            if (row["UnitName"] == null) row["UnitName"] = row["GoodUnitName"];
            if (row["SecUnitName"] == null) row["SecUnitName"] = row["SecGoodUnitName"];
            if (row["Palet"] == null) row["Palet"] = Row(Key("Palet"), Text(good["PaletID"]))?["PaletSerial"];
            var location = Row(Key("Location"), Text(good["LocationID"]));
            if (location != null) row["LocationName"] = LocationName(location);
            return row;
        }

        static string LocationName(JObject l) =>
            string.Join(".", new[] { "X", "Y", "Z", "T" }.Select(c => Text(l[c])).Where(v => !string.IsNullOrEmpty(v)));

        static JObject LocationView(JObject l)
        {
            var row = new JObject(View(Key("Location"), l));
            row["LocationID"] = l["ID"];
            row["LocationName"] = LocationName(l);
            row["StoredQty"] = Held(l);
            return row;
        }

        // What a location holds: its stuff batches' quantities and its goods.
        static decimal Held(JObject location) =>
            Rows("LocationXGood").Where(x => Text(x["LocationID"]) == Text(location["ID"])).Sum(x => Num(x["Qty"])) + Rows("Good").Count(g => Text(g["LocationID"]) == Text(location["ID"]));

        static JObject Located(JObject link)
        {
            var row = new JObject(View(Key("LocationXGood"), link));
            var batch = Row(Key("StuffBatch"), Text(link["StuffBatchID"]));
            if (batch != null && row["GoodCodeID"] == null) row["GoodCodeID"] = batch["GoodCodeID"];
            var location = Row(Key("Location"), Text(link["LocationID"]));
            if (location != null) row["LocationName"] = LocationName(location);
            return Joined(row);
        }

        // The tracking masters of the posted serial (PreSerial) and sequence (SequenceID).
        static List<JObject> Masters(JObject keys)
        {
            var match = new JObject(keys.Properties().Where(p => p.Name == "PreSerial" || p.Name == "SequenceID"));
            if (!match.HasValues) return new List<JObject>();
            return Rows("TrackingMaster").Where(m => match.Properties().All(p => Text(m[p.Name]) == Text(p.Value))).ToList();
        }

        static JObject Tracked(JObject master, JObject tracking)
        {
            var row = new JObject(View(Key("Tracking"), tracking));
            foreach (var c in new[] { "PreSerial", "SequenceID", "ProductDate", "ConfirmationID", "TrackingProcessID" })
                if (row[c] == null) row[c] = master[c];
            return Joined(row);
        }
    }
}
