/*
 * Rolling back this migration drops the table named by StringTable.abb(-1636193193), which
 * ConfigureAccount maps, together with all its rows.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20220129043358_Initial")]
    public sealed partial class Initial : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(StringTable.abb(-1636193193));
        }
    }
}
