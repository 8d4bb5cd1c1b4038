using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    public sealed partial class Initial
    {
        /// <summary>
        /// Creates the account table with the key column and the two columns that UpdateAccount and UpdateJwt later drop (names as in EntityModelBuilders and those migrations).
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: StringTable.abb(-1636193193),
                columns: table => new
                {
                    c0 = table.Column<string>(name: StringTable.abb(-1636193181), type: StringTable.abb(-1636193161), nullable: false),
                    c1 = table.Column<string>(name: StringTable.abb(-1636193214), type: StringTable.abb(-1636193161), nullable: false),
                    c2 = table.Column<string>(name: StringTable.abb(-1636193208), type: StringTable.abb(-1636193161), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + StringTable.abb(-1636193193), x => x.c0);
                });
        }
    }
}
