/*
 * Looks up common code lists by code ID, optionally filtered by a higher code and its value, and
 * optionally restricted to usable values only.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework;

namespace JALDETRO.UIFramework.UI
{
    public interface ICommonCodeProvider
    {
        IList<CommonCodeT> GetCode(string codeID);
        IList<CommonCodeT> GetCode(string codeID, bool usableCodeValueOnly);
        IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue);
        IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly);
    }
}
