using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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

            editor.Controls.Find("txtKeyword", true)[0].Text = "advert";
            task.Save();

            Task saved = Task.Load(taskPath);
            Assert.Equal(SamplePluginPath, saved.PluginPath);
            Assert.Equal("Keyword=advert", saved.TaskPluginData.Trim());
            Assert.True(pluginChanged >= 2);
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
            Exception ex = Assert.Throws<InvalidOperationException>(() => editor.LoadPlugin(typeof(Task).Assembly.Location));
            Assert.Contains("PluginBase", ex.Message);
            Assert.Null(editor.Plugin);
            Assert.Equal("", task.PluginPath);
            Assert.Equal(0, pluginChanged);
        }

        [Theory]
        [InlineData("\"1.2.0\"", CompareVersionResult.FirstHigherThanSecond)]
        [InlineData("\"1.0.0\"", CompareVersionResult.FirstEqualSecond)]
        public void CheckPluginUpdateComparesTheAddressVersionWithThePlugin(string answer, CompareVersionResult expected)
        {
            editor.LoadPlugin(SamplePluginPath);
            TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
            portFinder.Stop();
            string address = "http://127.0.0.1:" + port + "/plugin/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(address);
                listener.Start();
                Thread server = new Thread(() =>
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(answer);
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (HttpListenerException) { } // closed by the test before a request came
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true };
                server.Start();
                Assert.Equal(expected, editor.CheckPluginUpdate(address));
                Assert.True(server.Join(5000));
            }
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
            Assert.Equal("http://127.0.0.1/plugin", config.PluginAddress);
            Assert.Equal(800, config.TaskEditorFormWidth);
        }
    }
}
