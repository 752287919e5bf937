/*
 * Database naming settings and the string length limits that the entities' MaxLength attributes
 * reference, so each limit is changed here once.
 */
namespace Zalvotia.Ics.Production
{
    public static class ProductionDbProperties
    {
        public static string DbTablePrefix { get; set; } = "Ics";

        public static string DbSchema { get; set; } = null;

        public const string ConnectionStringName = "Production";

        public const int MaxLength_Code = 64;

        public const int MaxLength_Name = 256;

        public const int MaxLength_Text = 1024;
    }
}
