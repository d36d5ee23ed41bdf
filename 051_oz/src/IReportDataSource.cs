/// <summary>
/// A report data source as the report reads it: a cursor per group data set (gds) over rows of
/// fields, with its names and the master it is bound to.
/// </summary>
internal interface IReportDataSource
{
    string getDataSourceName();

    string getODIName();

    string getMasterName();

    string getMasterODIName();

    int getFieldIndex(string colName);

    int getFieldType(int index);

    int getFieldType(string fieldName);

    void first(int gds);

    bool nextRow(int gds);

    int getCurrentRow(int gds);

    int setRowIndex(int gds, int idx);

    int setRowIndex(int gds, int idx, bool bChekcIndex);

    int getLastRowIndex();

    void setLastRowIndex(int idx);

    string getString(int gds, int index);

    double getForcedDouble(int gds, int index);

    decimal? getForcedDecimal(int gds, int index);

    bool isFieldNull(int gds, string fName);

    bool IsInvalidCursor();

    void SetInvalidCursor(bool b);
}
