/*
 * Entry point that builds one task editor window for the task folders given on the command line
 * and runs it as the application's main form. The task from the first folder is shown and edited.
 * Tasks from any further folders become batch targets that receive the sections enabled for
 * editing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Ixvivia.Entities;

namespace Ixvivia.Client
{
    public static class Program
    {
        /// <summary>
        /// 以任务目录为参数打开任务编辑窗口；目录中没有 Task.cfg 时编辑新任务，确定或应用时保存到该目录。
        /// 给出多个目录时批量编辑这些任务。
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // Without arguments, the usage goes to standard error and exit code 1 is returned. The
            // guard also ensures that tasks[0] exists in CreateTaskEditor.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: IxviviaClient.exe <task folder> [<task folder> ...]");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateTaskEditor(args));
            return 0;
        }

        /// <summary>
        /// 打开任务目录中的任务并建立其编辑窗口；多个目录时显示第一个任务，批量编辑全部任务。
        /// </summary>
        public static TaskEditorForm CreateTaskEditor(params string[] taskPaths)
        {
            Task[] tasks = taskPaths.Select(Task.Load).ToArray();
            // With three folders, for example, the first task is displayed and the other two are
            // passed as batch tasks.
            return new TaskEditorForm(tasks[0], tasks.Skip(1).ToArray());
        }
    }
}
