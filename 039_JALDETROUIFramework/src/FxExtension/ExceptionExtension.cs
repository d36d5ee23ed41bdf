/*
 * Builds the text of an exception for a log or an error box. FormatException hands a StringBuilder
 * to Append, which writes each exception as a block indented by its depth. With includeInner it
 * recurses first into the loader exceptions and then into the inner exception, one level deeper
 * each time.
 */
using System;
using System.Reflection;
using System.Text;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// The exception's type, message and stack trace; with includeInner also those of its
        /// inner exceptions and, for a ReflectionTypeLoadException, of each loader exception
        /// (the types that failed to load).
        /// </summary>
        public static string FormatException(this Exception exception, bool includeInner)
        {
            var text = new StringBuilder();
            Append(text, exception, includeInner, 0);
            return text.ToString();
        }

        /// <summary>
        /// The indent is two spaces per level. For example, an exception whose inner exception has
        /// its own inner exception is indented 0, 2 and 4 spaces.
        /// </summary>
        private static void Append(StringBuilder text, Exception exception, bool includeInner, int depth)
        {
            string indent = new string(' ', depth * 2);
            text.AppendLine(indent + exception.GetType().FullName + ": " + exception.Message);
            if (exception.StackTrace != null)
            {
                text.AppendLine(indent + exception.StackTrace);
            }
            // Without includeInner only the outermost exception is written.
            if (!includeInner)
            {
                return;
            }

            var typeLoadException = exception as ReflectionTypeLoadException;
            if (typeLoadException != null && typeLoadException.LoaderExceptions != null)
            {
                // Null entries in LoaderExceptions are skipped. The loader exceptions are written
                // before the inner exception.
                foreach (Exception loaderException in typeLoadException.LoaderExceptions)
                {
                    if (loaderException != null)
                    {
                        // Nested calls always pass true, so the whole chain below the first level
                        // is written.
                        Append(text, loaderException, true, depth + 1);
                    }
                }
            }
            if (exception.InnerException != null)
            {
                Append(text, exception.InnerException, true, depth + 1);
            }
        }
    }
}
