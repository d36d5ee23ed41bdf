/*
 * Carries one piece of tool output or progress text to ConsoleOutput subscribers of the deployment
 * generator.
 */
using System;

namespace JALDETRO.UIFramework
{
    public class ConsoleOutputEventArgs : EventArgs
    {
        private string text;

        public string Text
        {
            get { return text; }
        }

        public ConsoleOutputEventArgs(string text)
        {
            this.text = text;
        }
    }
}
