/*
 * Exercises the task plugin editor with the sample plugin. Each test gets a fresh Task in its own
 * temporary folder, bound to a TaskPluginEditor on a shown form, with PluginChanged events
 * counted. Dispose disposes the form, resets the static PluginUtility flags that loading a plugin
 * sets, and deletes the task folder, so no state carries over into the next test. The tests cover
 * loading and saving plugin data, refusing a non-plugin assembly, the update check against a local
 * HTTP server, and the configuration form's OK button.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Dranetra.Common;
using Ixvivia.Controls;
using Ixvivia.Entities;
using Ixvivia.Plugin;
using Xunit;

namespace Ixvivia.Tests
{
    public class PluginTests : IDisposable
    {
        // The example plugin, copied beside the tests by the project reference
        private static readonly string SamplePluginPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SamplePlugin.dll");
        /// <summary>
        /// A new GUID per instance keeps each test's task folder separate.
        /// </summary>
        private readonly string taskPath = Path.Combine(Path.GetTempPath(), "PluginTests" + Guid.NewGuid().ToString("N"));
        private readonly Form form = new Form();
        private readonly TaskPluginEditor editor = new TaskPluginEditor();
        private readonly Task task;
        private int pluginChanged;

        public PluginTests()
        {
            task = Task.Load(taskPath);
            form.Controls.Add(editor);
            editor.BindDataSource(task);
            editor.PluginChanged += (s, e) => pluginChanged++;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            // LoadPlugin sets these statics, as the first test checks, so they are reset here
            // before the next test.
            PluginUtility.OpenedByIxvivia = false;
            PluginUtility.PluginFolderSetByIxvivia = "";
            if (Directory.Exists(taskPath))
                Directory.Delete(taskPath, true);
        }

        [Fact]
        public void PluginEditorLoadsTheSamplePluginAndKeepsItsSettingInTheTask()
        {
            editor.LoadPlugin(SamplePluginPath);
            Assert.True(PluginUtility.OpenedByIxvivia);
            Assert.Equal(Path.GetDirectoryName(SamplePluginPath), PluginUtility.PluginFolderSetByIxvivia);
            Assert.Equal("FilterResult", editor.Controls.Find("lblRequiredOptions", true)[0].Text);

            // Editing the plugin's setting box is expected to flow into the task's plugin data on
            // save.
            editor.Controls.Find("txtKeyword", true)[0].Text = "advert";
            task.Save();

            // Reloads from disk to check what was actually written.
            Task saved = Task.Load(taskPath);
            Assert.Equal(SamplePluginPath, saved.PluginPath);
            Assert.Equal("Keyword=advert", saved.TaskPluginData.Trim());
            Assert.True(pluginChanged >= 2);
            // A task editor opened on the same folder is expected to show the saved keyword.
            using (Form taskEditor = Ixvivia.Client.Program.CreateTaskEditor(taskPath))
            {
                taskEditor.Show();
                Application.DoEvents();
                Assert.Equal("advert", taskEditor.Controls.Find("txtKeyword", true)[0].Text);
            }
        }

        [Fact]
        public void PluginEditorRefusesAnAssemblyWithoutPluginBaseSubclass()
        {
            // The assembly that holds Task has no PluginBase subclass. Loading it must throw and
            // leave the plugin, the task path and the event count unchanged.
            Exception ex = Assert.Throws<InvalidOperationException>(() => editor.LoadPlugin(typeof(Task).Assembly.Location));
            Assert.Contains("PluginBase", ex.Message);
            Assert.Null(editor.Plugin);
            Assert.Equal("", task.PluginPath);
            Assert.Equal(0, pluginChanged);
        }

        [Fact]
        public void CheckPluginUpdateComparesTheAddressVersionWithThePlugin()
        {
            editor.LoadPlugin(SamplePluginPath);
            // Every request gets the JSON string "1.2.0" as the reported version.
            using (LibHttpServer server = new LibHttpServer(c => LibHttpServer.Reply(c, 200, "\"1.2.0\"")))
                Assert.Equal(CompareVersionResult.FirstHigherThanSecond, editor.CheckPluginUpdate(server.Url + "plugin/"));
        }

        [Fact]
        public void ConfigurationFormWritesTheEditedSettingIntoConfigOnOK()
        {
            Config config = new Config { TaskEditorFormWidth = 800 };
            using (ConfigurationForm configurationForm = new ConfigurationForm())
            {
                configurationForm.BindDataSource(config);
                configurationForm.Show();
                configurationForm.Controls.Find("txtPluginAddress", true)[0].Text = "http://127.0.0.1/plugin";
                ((Button)configurationForm.Controls.Find("btnOK", true)[0]).PerformClick();
                Application.DoEvents();
            }
            // Checked after the form is disposed. OK wrote the edited address, and the width that
            // wasn't edited stays 800.
            Assert.Equal("http://127.0.0.1/plugin", config.PluginAddress);
            Assert.Equal(800, config.TaskEditorFormWidth);
        }
    }
}
