using Microsoft.EntityFrameworkCore.Migrations;

namespace Core.Migrations
{
    public sealed partial class AddSensorLog
    {
        /// <summary>
        /// Creates the sensor log table as SensorLogConfiguration maps it: the timestamp key and eight readings.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: StringTable.abb(-1636192822),
                columns: table => new
                {
                    c0 = table.Column<System.DateTime>(name: StringTable.abb(-1636193252), type: StringTable.abb(-1636193161), nullable: false),
                    c1 = table.Column<int>(name: StringTable.abb(-1636192908), type: StringTable.abb(-1636193053), nullable: false),
                    c2 = table.Column<int>(name: StringTable.abb(-1636192936), type: StringTable.abb(-1636193053), nullable: false),
                    c3 = table.Column<int>(name: StringTable.abb(-1636192990), type: StringTable.abb(-1636193053), nullable: false),
                    c4 = table.Column<int>(name: StringTable.abb(-1636192973), type: StringTable.abb(-1636193053), nullable: false),
                    c5 = table.Column<int>(name: StringTable.abb(-1636193023), type: StringTable.abb(-1636193053), nullable: false),
                    c6 = table.Column<int>(name: StringTable.abb(-1636193002), type: StringTable.abb(-1636193053), nullable: false),
                    c7 = table.Column<int>(name: StringTable.abb(-1636192793), type: StringTable.abb(-1636193053), nullable: false),
                    c8 = table.Column<int>(name: StringTable.abb(-1636192779), type: StringTable.abb(-1636193053), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_" + StringTable.abb(-1636192822), x => x.c0);
                });
        }
    }
}
