/*
 * Rolling back this migration drops the table named by StringTable.abb(-1636193102), which
 * ConfigureResult maps and later migrations add columns to.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    [DbContext(typeof(Renvato.RenvatoDbContext))]
    [Migration("20220222042534_Result")]
    public sealed partial class Result : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(StringTable.abb(-1636193102));
        }
    }
}
