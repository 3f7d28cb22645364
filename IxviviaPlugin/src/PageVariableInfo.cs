/*
 * Holds the start, end and step of a page-number variable. Start and step are fixed by Create,
 * while the end value has a public setter and can be changed later.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public class PageVariableInfo
    {
        public int StartValue { get; private set; }
        public int PluginSetEndValue { get; set; }
        public int Step { get; private set; } = 1;

        private PageVariableInfo() { }

        public static PageVariableInfo Create(int startValue, int pluginSetEndValue, int step)
        {
            return new PageVariableInfo
            {
                StartValue = startValue,
                PluginSetEndValue = pluginSetEndValue,
                Step = step
            };
        }
    }
}
