// Stand-in for the Jet (Access) engine, which cannot be had here. NHibernate driver for Mono's
// Mono.Data.Sqlite (in Mono's GAC): it opens the file that the program's Jet connection string
// names as a SQLite database, ignoring the Jet provider. Used with NHibernate's SQLiteDialect.
using NHibernate.Driver;

namespace JetSqlite
{
    public class MonoSqliteDriver : ReflectionBasedDriver
    {
        public MonoSqliteDriver()
            : base("Mono.Data.Sqlite",
                   "Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756",
                   "Mono.Data.Sqlite.SqliteConnection",
                   "Mono.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql { get { return true; } }

        public override bool UseNamedPrefixInParameter { get { return true; } }

        public override string NamedPrefix { get { return "@"; } }

        public override bool SupportsMultipleOpenReaders { get { return false; } }
    }
}
