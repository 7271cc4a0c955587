// Stand-in for CrystalDecisions (Crystal Reports): the report document. Of the .rpt it reads only
// the table names (one a line); the document keeps the tables set with SetDataSource and the formula field texts, and the
// viewer shows those.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using StandIn.Reporting;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message, Exception inner) : base(message, inner) { }
    }

    public class ReportDocument : Component
    {
        internal string FileName { get; private set; }
        public Database Database { get; } = new Database();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public SubreportObjects Subreports { get; } = new SubreportObjects();

        public void Load(string filename)
        {
            var path = filename.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new LoadSaveReportException("Load report failed.", new FileNotFoundException("Could not find file", filename));
            FileName = filename;
            // The stand-in's .rpt is plain text: the names of the tables the code sets, one a line.
            var names = File.ReadAllLines(path).Where(l => l.Trim() != "").ToList();
            for (int i = 0; i < names.Count; i++) Database.Tables[i].Name = names[i].Trim();
        }

        // Unloads the report: the document no longer holds its file.
        public void Close() => FileName = null;

        internal ReportContent Content()
        {
            var c = new ReportContent { Title = Path.GetFileNameWithoutExtension((FileName ?? "Report").Replace('\\', '/')) };
            foreach (var f in DataDefinition.FormulaFields) c.AddParameter(f.Name, f.Text);
            Database.AddTo(c, "");
            for (int i = 0; i < Subreports.Count; i++) Subreports[i].Database.AddTo(c, "Subreport " + i + ": ");
            return c;
        }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();

        internal void AddTo(ReportContent c, string prefix)
        {
            for (int i = 0; i < Tables.Count; i++)
                if (Tables[i].Data != null) c.AddData(prefix + (Tables[i].Name ?? "Table" + i), Tables[i].Data);
        }
    }

    public class Table
    {
        public string Name { get; internal set; }
        internal object Data;
        public void SetDataSource(object val) => Data = val;
    }

    // The table slots the code addresses by index.
    public class Tables
    {
        readonly List<Table> list = new List<Table>();
        public int Count => list.Count;
        public Table this[int index]
        {
            // Any index past the end adds empty named slots in this stub, whereas Crystal Reports
            // throws for an index beyond the report's tables.
            get
            {
                while (list.Count <= index) list.Add(new Table { Name = "Table" + list.Count });
                return list[index];
            }
        }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        readonly List<FormulaFieldDefinition> list = new List<FormulaFieldDefinition>();
        public FormulaFieldDefinition this[string name]
        {
            // A name the report does not define adds a new field here, whereas Crystal Reports
            // throws for an unknown formula field name.
            get
            {
                var f = list.FirstOrDefault(x => x.Name == name);
                if (f == null) list.Add(f = new FormulaFieldDefinition { Name = name });
                return f;
            }
        }
        public IEnumerator<FormulaFieldDefinition> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class SubreportObjects
    {
        readonly List<ReportDocument> list = new List<ReportDocument>();
        public int Count => list.Count;
        public ReportDocument this[int index]
        {
            // Any index grows the list with empty documents, so a subreport always comes back,
            // whereas Crystal Reports throws for an index beyond the report's subreports.
            get
            {
                while (list.Count <= index) list.Add(new ReportDocument());
                return list[index];
            }
        }
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Shared
{
    public class RequestContext { }

    // Named by the generated cache classes for their tool box bitmap.
    public class ExportOptions { }
}
