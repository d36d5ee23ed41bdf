/*
 * Contract for a named source that raises DoubleValueChanged with DoubleArgs.
 */
using System;

namespace Cylerel.Controls
{
    public interface IDataSource
    {
        string DataSourceName { get; }
        event EventHandler<DoubleArgs> DoubleValueChanged;
    }
}
