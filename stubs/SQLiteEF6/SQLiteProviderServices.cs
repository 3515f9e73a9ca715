// EF6 provider services for System.Data.SQLite 2.0.4. The served System.Data.SQLite.EF6 1.0.115.5 does
// the work (SQL from command trees); two things are bridged here: its provider manifest is made without
// its constructor, which calls a SQLiteConnection member that 2.0.4 no longer has, and its SQL is given
// SQLite's changes() for the function that only its own SQLite build defines.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite.EF6;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace SQLiteEF6
{
    public sealed class SQLiteProviderServices : DbProviderServices
    {
        public static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();

        private static readonly DbProviderServices Package = (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = Package.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            // The package's SQL counts changed rows with last_rows_affected(), which only its own
            // SQLite build defines; changes() is SQLite's name for it.
            command.CommandText = command.CommandText.Replace("last_rows_affected()", "changes()");
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return Package.GetProviderManifestToken(connection);
        }

        /// <summary>The package's manifest, set from the token's DateTimeFormat, DateTimeKind and the like as its constructor would.</summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            Type type = Package.GetType().Assembly.GetType("System.Data.SQLite.EF6.SQLiteProviderManifest");
            object manifest = FormatterServices.GetUninitializedObject(type);
            var xml = (XmlReader)type.GetMethod("GetProviderManifest", Flags).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest).GetConstructor(Flags, null, new[] { typeof(XmlReader) }, null).Invoke(manifest, new object[] { xml });
            var options = new SortedList<string, string>(StringComparer.OrdinalIgnoreCase);
            var token = new DbConnectionStringBuilder { ConnectionString = manifestToken };
            foreach (string key in token.Keys)
            {
                options[key] = Convert.ToString(token[key]);
            }
            type.GetMethod("SetFromOptions", Flags).Invoke(manifest, new object[] { options });
            return (DbProviderManifest)manifest;
        }
    }
}
