/*
 * Tests for the Ixvivia.Plugin SDK: the key=value config serializer, DataRow-to-entity mapping
 * with required-field checks, the string and enum helpers, hashing, serializable result rows, and
 * the settings panel base class. Row builds a one-row DataTable from name and value pairs, and
 * RoundTrip passes a value through BinaryFormatter. That lets the tests start from real DataRow
 * objects and real serialization. LibSettings, LibEntity, LibKind and LibShape are sample types,
 * and LibShape is also used by the common-library enum tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Ixvivia.Plugin;
using Xunit;

namespace Ixvivia.Tests
{
    public enum LibKind { Text, Image, File }
    public enum LibShape { Line, Box }

    /// <summary>
    /// Public fields, not properties. ConfigManager is expected to read and write these fields.
    /// </summary>
    public class LibSettings
    {
        public string Url = "";
        public int Count;
        public bool Enabled;
        public LibKind Kind;
        public DateTime Since;
        public double Ratio;
    }

    public class LibEntity
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public LibKind Kind { get; set; }
    }

    /// <summary>A plugin's settings panel: a TextBox loaded from and saved to the task's plugin data.</summary>
    public class LibPluginPanel : SettingPanelBase
    {
        public readonly TextBox Box = new TextBox();

        public LibPluginPanel()
        {
            Controls.Add(Box);
            // LoadData fills the box from the stored string, box edits report through
            // SettingChanged, and SaveData writes the box text back through the ref string.
            LoadData += (data, taskInfo, ixviviaInfo) => Box.Text = data;
            Box.TextChanged += SettingChanged;
            SaveData += (ref string data) => data = Box.Text;
        }
    }

    [Collection("LibWinForms")]
    public class LibPluginSdkTests
    {
        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinds so Deserialize reads from the start of what was just written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        private static DataRow Row(params (string Column, object Value)[] cells)
        {
            var table = new DataTable();
            // Columns.Add with only a name creates string columns. Every value is therefore stored
            // as text, and the converter has to parse numbers and enums.
            foreach (var cell in cells) table.Columns.Add(cell.Column);
            var row = table.NewRow();
            foreach (var cell in cells) row[cell.Column] = cell.Value;
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void ConfigManager_RoundTripsFieldsAndRejectsBadValue()
        {
            var settings = new LibSettings { Url = "a=b" + Environment.NewLine + "c", Count = 7, Enabled = true, Kind = LibKind.File, Since = new DateTime(2020, 5, 6, 7, 8, 9), Ratio = 0.25 };
            // Appends a line without '=', a line with an empty key and a line naming no field. The
            // loaded values still matching shows these lines are skipped. Url holds '=' and a
            // newline to check that both survive the round trip.
            var loaded = ConfigManager.LoadConfig<LibSettings>(ConfigManager.SaveToString(settings) + "junk\n=x\nUnknown=1");
            Assert.Equal(settings.Url, loaded.Url);
            Assert.Equal((7, true, LibKind.File, settings.Since, 0.25), (loaded.Count, loaded.Enabled, loaded.Kind, loaded.Since, loaded.Ratio));
            // A value that can't be converted to the field's type throws a plain Exception with
            // this message prefix.
            var ex = Assert.Throws<Exception>(() => ConfigManager.LoadConfig<LibSettings>("Count=seven"));
            Assert.StartsWith("ConfigManager.ConvertType failed", ex.Message);
        }

        [Fact]
        public void DataEntityConverter_MapsRowAndReportsMissingOrBlankFields()
        {
            var entity = DataEntityConverter.ConvertToEntity<LibEntity>(Row(("Name", "Ann"), ("Age", "31"), ("Kind", "Image")));
            Assert.Equal(("Ann", 31, LibKind.Image), (entity.Name, entity.Age, entity.Kind));

            var row = Row(("full_name", "Bob"), ("Note", " "));
            // full_name is mapped onto Name. Age has no column in this row and is expected to stay
            // 0 rather than throw.
            var mapped = DataEntityConverter.ConvertToEntity<LibEntity>(row, new List<DataEntityMapping> { DataEntityMapping.Create("full_name", "Name", true), DataEntityMapping.Create("Age") });
            Assert.Equal(("Bob", 0), (mapped.Name, mapped.Age));

            // Without mappings the converter looks for the entity's own columns, which this row
            // lacks, and that must throw.
            Assert.Throws<Exception>(() => DataEntityConverter.ConvertToEntity<LibEntity>(row));
            // Marking Age as required turns the missing column into RequiredFieldEmptyException.
            Assert.Throws<RequiredFieldEmptyException>(() => DataEntityConverter.ConvertToEntity<LibEntity>(row, new List<DataEntityMapping> { DataEntityMapping.Create("Age", true) }));
            // A whitespace-only field and a missing column both count as empty.
            Assert.Throws<RequiredFieldEmptyException>(() => DataEntityConverter.CheckRequiredField(row, "Note"));
            Assert.Throws<RequiredFieldEmptyException>(() => DataEntityConverter.CheckRequiredField(row, "Missing"));
            DataEntityConverter.VerifyFieldValue(typeof(LibKind), "File", "Kind");
            // The text "1" is refused even though LibKind has a member with value 1. Only member
            // names pass.
            Assert.Throws<VerifyFieldValueException>(() => DataEntityConverter.VerifyFieldValue(typeof(LibKind), "1", "Kind"));
        }

        [Fact]
        public void StringUtility_CutsAndTrimsText()
        {
            // The cases expect these results. Plain: the text between the markers. With the fourth
            // argument: up to the last end marker ("b]c"). With the extra flags: the markers kept
            // ("[B]"). An empty string when a marker is missing or the end marker appears only
            // before the start.
            Assert.Equal("b", "a[b]c".SubText("[", "]", false));
            Assert.Equal("b]c", "a[b]c]".SubText("[", "]", false, true));
            Assert.Equal("[B]", "x[B]y".SubText("[", "]", true, false, true, true));
            Assert.Equal("", "abc".SubText("[", "]", false));
            Assert.Equal("", "x]a[b".SubText("[", "]", false, true));
            // Cuts from the first # onward and trims, so "  ab#cd " gives "ab".
            Assert.Equal("ab", "  ab#cd ".TrimEndFromFlag("#"));
            Assert.Equal("cd", "ab#cd".TrimStartFromFlag("#"));
            // Length 6 includes the three dots: three characters of text plus "...".
            Assert.Equal("abc...", "abcdefgh".SubStr(6, true));
            // A count of 2 keeps "a中" here, although 中 takes three bytes in UTF-8.
            Assert.Equal("a中", "a中b".SubStrUtf8(2));
            // The blank line between a and b is dropped.
            Assert.Equal(new[] { "a", "b" }, ("a" + Environment.NewLine + Environment.NewLine + "b").SplitByNewLine());
            Assert.Equal("x" + Environment.NewLine + "y", ("x" + Environment.NewLine + "y").EncodeNewLine().DecodeNewLine());
        }

        [Fact]
        public void EnumParser_ParsesAndConvertsByValue()
        {
            Assert.Equal(LibKind.Image, EnumParser.Parse<LibKind>("Image"));
            Assert.Throws<ArgumentException>(() => EnumParser.Parse<LibKind>("Video"));
            // Lower-case "image" isn't matched, so the result is the first member, Text.
            Assert.Equal(LibKind.Text, EnumParser.TryParse<LibKind>("image"));
            Assert.Equal(LibKind.File, EnumParser.TryParse("Video", LibKind.File));
            // Image has value 1 in LibKind and maps to Box (value 1). File has value 2, which
            // LibShape lacks, and Video isn't a LibKind, so TryParseAndConvert returns both as the
            // input text.
            Assert.Equal(LibShape.Box, EnumParser.ParseAndConvert<LibShape, LibKind>("Image"));
            Assert.Equal("Box", EnumParser.TryParseAndConvert<LibShape, LibKind>("Image"));
            Assert.Equal("File", EnumParser.TryParseAndConvert<LibShape, LibKind>("File"));
            Assert.Equal("Video", EnumParser.TryParseAndConvert<LibShape, LibKind>("Video"));
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("abc", "9001-5098-3CD2-4FB0-D696-3F7D-28E1-7F72")]
        public void HashUtility_GivesGroupedMd5Hex(string text, string expected)
        {
            // Empty text gives an empty string. Other text gives hex digits in dash-separated
            // groups of four.
            Assert.Equal(expected, HashUtility.ComputeHash(text));
        }

        [Fact]
        public void ResultRow_SurvivesSerialization()
        {
            var row = Row(("Title", "t1"), ("Price", "9"));
            // ResultRow is expected to carry both the cell values and the column names through
            // serialization.
            var copy = RoundTrip(ResultRow.Create(row));
            Assert.Equal(row.ItemArray, copy.DataRow.ItemArray);
            Assert.Equal("Price", copy.DataRow.Table.Columns[1].ColumnName);
            var merged = RoundTrip(TemporaryMergeBufferResultRow.Create(row, "L1", "http://127.0.0.1/x"));
            Assert.Equal(("L1", "http://127.0.0.1/x", "t1"), (merged.Layer, merged.Link, merged.DataRow["Title"]));
            // CopyRow gives equal values without adding a row to the source table, which still has
            // one row.
            var rowCopy = ResultRow.Create(row).CopyRow();
            Assert.Equal(row.ItemArray, rowCopy.DataRow.ItemArray);
            Assert.Single(row.Table.Rows);
        }

        [Fact]
        public void SettingPanel_LoadsAndSavesPluginData()
        {
            var taskInfo = TaskBasicInfo.Create("task", "/tmp/task", Guid.NewGuid(), "p.dll", "old", false, null, new List<string>(), new List<string>(), new List<string>());
            var ixviviaInfo = IxviviaInfo.Create("Ixvivia", "", "1.0", "en", "", "");
            using (var panel = new LibPluginPanel())
            {
                var changes = 0;
                panel.ControlSettingChanged += (s, e) => changes++;
                // Loading sets the box text, yet IsSettingsChanged stays false.
                panel.OnLoadData("loaded", taskInfo, ixviviaInfo);
                Assert.Equal(("loaded", false, taskInfo), (panel.Box.Text, panel.IsSettingsChanged, panel.TaskInfo));
                panel.Box.Text = "edited";
                Assert.True(panel.IsSettingsChanged);
                var data = "old";
                panel.OnSaveData(ref data);
                // Box.Text changes twice before this point, once at load and once at the edit, and
                // two change events are expected. Saving writes the edited text over "old".
                Assert.Equal(("edited", 2), (data, changes));
            }
        }
    }
}
