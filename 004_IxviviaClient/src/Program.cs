using System;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Client
{
    public static class Program
    {
        /// <summary>
        /// 以任务目录为参数打开任务编辑窗口；目录中没有 Task.cfg 时编辑新任务，确定或应用时保存到该目录。
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: IxviviaClient.exe <task folder>");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateTaskEditor(args[0]));
            return 0;
        }

        /// <summary>
        /// 打开任务目录中的任务并建立其编辑窗口。
        /// </summary>
        public static TaskEditorForm CreateTaskEditor(string taskPath)
        {
            return new TaskEditorForm(Task.Load(taskPath));
        }
    }
}
