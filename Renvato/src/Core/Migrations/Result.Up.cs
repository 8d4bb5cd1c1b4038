using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    public sealed partial class Result
    {
        /// <summary>
        /// Creates the result table with the columns of ResultConfiguration that no later migration adds, plus the column AddGroupResults drops.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: StringTable.abb(-1636193102),
                columns: table => new
                {
                    c0 = table.Column<System.Guid>(name: StringTable.abb(-1636193228), type: StringTable.abb(-1636193161), nullable: false),
                    c1 = table.Column<string>(name: StringTable.abb(-1636193265), type: StringTable.abb(-1636193161), nullable: false),
                    c2 = table.Column<System.DateTime>(name: StringTable.abb(-1636193252), type: StringTable.abb(-1636193161), nullable: false),
                    c3 = table.Column<bool>(name: StringTable.abb(-1636193263), type: StringTable.abb(-1636193053), nullable: false),
                    c4 = table.Column<string>(name: StringTable.abb(-1636193039), type: StringTable.abb(-1636193161), nullable: false),
                    c5 = table.Column<int>(name: StringTable.abb(-1636193086), type: StringTable.abb(-1636193053), nullable: false),
                    c6 = table.Column<string>(name: StringTable.abb(-1636193089), type: StringTable.abb(-1636193161), nullable: false),
                    c7 = table.Column<string>(name: StringTable.abb(-1636193109), type: StringTable.abb(-1636193161), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + StringTable.abb(-1636193102), x => x.c0);
                });
        }
    }
}
