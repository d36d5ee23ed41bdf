using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The search behind a search control: the rows whose code, or whose name, matches.
    /// </summary>
    public interface ICodeSearchService
    {
        IEnumerable SearchByCode(string code);

        IEnumerable SearchByName(string name);
    }

    /// <summary>
    /// An account search: the account number format tells how the typed code is read.
    /// </summary>
    public interface ICodeSearchServiceEx : ICodeSearchService
    {
        IEnumerable SearchByCode(string code, AccountFormat format);

        IEnumerable SearchByName(string name, AccountFormat format);
    }

    /// <summary>
    /// A search of foreign codes, which also finds rows by their ticker.
    /// </summary>
    public interface IIntlCodeSearchService : ICodeSearchService
    {
        IEnumerable SearchByTicker(string ticker);
    }

    public enum SearchKeywordType
    {
        Code,
        Name
    }

    /// <summary>
    /// What the user typed when he asked for the detail search.
    /// </summary>
    public class DetailSearchInputParameter : EventArgs
    {
        public DetailSearchInputParameter()
        {
        }

        public DetailSearchInputParameter(string keyword, SearchKeywordType keywordType)
        {
            Keyword = keyword;
            KeywordType = keywordType;
        }

        public string Keyword { get; set; }

        public SearchKeywordType KeywordType { get; set; }
    }

    /// <summary>
    /// The row a search control selected.
    /// </summary>
    public class CodeSelectedEventArgs : EventArgs
    {
        public CodeSelectedEventArgs(object selectedItem)
        {
            SelectedItem = selectedItem;
        }

        public object SelectedItem { get; private set; }
    }

    /// <summary>
    /// What a search control does with the rows its service returned: read a row's code and name
    /// by their property paths, keep the rows a name filter matches, and find the one row to take.
    /// </summary>
    public static class SearchResults
    {
        public static List<object> ToList(IEnumerable results)
        {
            List<object> list = new List<object>();
            if (results != null)
                foreach (object item in results)
                    if (item != null) list.Add(item);
            return list;
        }

        /// <summary>
        /// The text of the row's property (a dotted path walks nested properties); null when the
        /// row has no such property.
        /// </summary>
        public static string GetText(object item, string path)
        {
            object value = GetValue(item, path);
            return value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
        }

        public static object GetValue(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path)) return null;
            object current = item;
            foreach (string name in path.Split('.'))
            {
                if (current == null) return null;
                PropertyInfo p = current.GetType().GetProperty(name);
                if (p != null) { current = p.GetValue(current, null); continue; }
                FieldInfo f = current.GetType().GetField(name);
                if (f == null) return null;
                current = f.GetValue(current);
            }
            return current;
        }

        /// <summary>
        /// The rows whose text at the path contains the keyword (case does not matter); all rows
        /// for an empty keyword.
        /// </summary>
        public static List<object> Filter(IList<object> rows, string path, string keyword)
        {
            List<object> list = new List<object>();
            foreach (object row in rows)
            {
                string text = GetText(row, path);
                if (string.IsNullOrEmpty(keyword) || (text != null && text.IndexOf(keyword, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// The row to take without asking: the only row, else the one row whose text at the path
        /// equals the typed text; null when there is none or more than one.
        /// </summary>
        public static object FindSingle(IList<object> rows, string path, string typed)
        {
            if (rows == null || rows.Count == 0) return null;
            if (rows.Count == 1) return rows[0];
            if (string.IsNullOrEmpty(typed)) return null;
            object found = null;
            foreach (object row in rows)
            {
                if (string.Equals(GetText(row, path), typed, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (found != null) return null;
                    found = row;
                }
            }
            return found;
        }
    }

    /// <summary>
    /// 계좌 구분 콤보의 항목: the account category code and its name.
    /// </summary>
    public class AccountTypeCombo
    {
        public AccountTypeCombo()
        {
        }

        public AccountTypeCombo(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
