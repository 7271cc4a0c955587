// Stand-in for Stimulsoft Reports.Net: the report dictionary (databases, data sources, variables,
// resources) as the code reads and rewrites it after loading a template.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        internal StiDictionary(StiReport report)
        {
            Report = report;
            DataSources = new StiDataSourcesCollection(this);
        }
        internal StiReport Report { get; }
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();
        public StiDataSourcesCollection DataSources { get; }
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public StiResourcesCollection Resources { get; } = new StiResourcesCollection();
        /// <summary>
        /// RegData and RegBusinessObject put their data here, and Render reads them straight from
        /// this dictionary. Synchronize below has an empty body, so no data sources are ever added
        /// for registered data. In Stimulsoft, Synchronize adds data sources to the dictionary for
        /// the data that was registered.
        /// </summary>
        internal readonly Dictionary<string, object> BusinessObjects = new Dictionary<string, object>();

        // Matches the data sources to the databases by name; nothing to connect ahead of rendering.
        public void Synchronize() { }
        public void Disconnect() { }
    }

    public abstract class StiDatabase
    {
        public string Name { get; set; }
        public string Alias { get; set; }
    }

    public class StiSqlDatabase : StiDatabase
    {
        public StiSqlDatabase() { }
        public StiSqlDatabase(string name, string connectionString) { Name = Alias = name; ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }

    public class StiFileDatabase : StiDatabase
    {
        public string PathData { get; set; }
    }

    public class StiDatabaseCollection : List<StiDatabase>
    {
        public StiDatabase[] Items => ToArray();
        public StiDatabase this[string name] => this.FirstOrDefault(d => d.Name == name);
    }

    public class StiDataSource
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public string NameInSource { get; set; }
        public StiDictionary Dictionary { get; internal set; }
    }

    public class StiSqlSource : StiDataSource
    {
        public string SqlCommand { get; set; }
    }

    public class StiDataSourcesCollection : List<StiDataSource>
    {
        readonly StiDictionary dictionary;
        internal StiDataSourcesCollection(StiDictionary dictionary) { this.dictionary = dictionary; }
        public StiDataSource[] Items => ToArray();
        public StiDataSource this[string name] => this.FirstOrDefault(d => d.Name == name);
        public new void Add(StiDataSource source)
        {
            source.Dictionary = dictionary;
            base.Add(source);
        }
    }

    public class StiVariable : StiExpression
    {
        object valueObject;
        public StiVariable() { }
        public StiVariable(string category, string name, string alias, Type type, string value)
        {
            Category = category; Name = name; Alias = alias; Type = type ?? typeof(string); Value = value;
        }
        public string Category { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; } = typeof(string);

        // The value in the variable's own type, parsed from the template text when not set since.
        public object ValueObject
        {
            get
            {
                if (valueObject != null) return valueObject;
                try
                {
                    if (!string.IsNullOrEmpty(Value)) return TypeDescriptor.GetConverter(Type).ConvertFromInvariantString(Value);
                }
                catch (Exception) { return Value; }
                return Type.IsValueType ? Activator.CreateInstance(Type) : Type == typeof(string) ? "" : null;
            }
            set => valueObject = value;
        }
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public bool Contains(string name) => this.Any(v => v.Name == name);
        public StiVariable this[string name] => this.FirstOrDefault(v => v.Name == name);
    }

    public class StiResource
    {
        public string Name { get; set; }
        public byte[] Content { get; set; }
    }

    public class StiResourcesCollection : List<StiResource>
    {
    }
}
