/*
 * Named list type holding the watchers registered under one validation scope.
 */
using System.Collections.Generic;

namespace Cylerel.Controls.Validation
{
    class ValidationWatcherCollection : List<ValidationWatcher>
    {
    }
}
