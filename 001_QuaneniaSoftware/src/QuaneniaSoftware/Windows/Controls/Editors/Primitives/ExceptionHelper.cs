using System;
using System.ComponentModel;
using System.Threading;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  /// <summary>
  /// A helper class for dealing with exceptions.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static class ExceptionHelper {
    /// <summary>
    /// Returns a value indicating if the specified exception is critical.
    /// </summary>
    /// <param name="ex">The exception to check.</param>
    /// <returns>A value indicating if the specified exception is critical.</returns>
    public static bool IsCriticalException(Exception ex) {
      return (ex is InvalidProgramException) ||
             (ex is BadImageFormatException) ||
             (ex is ExecutionEngineException) ||
             (ex is OutOfMemoryException) ||
             (ex is AppDomainUnloadedException) ||
             (ex is ThreadAbortException) ||
             (ex is CannotUnloadAppDomainException) ||
             false;
    }
  }
}
