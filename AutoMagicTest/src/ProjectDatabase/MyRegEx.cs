using System;
using System.Data.SQLite;
using System.Text.RegularExpressions;


namespace AutoMagicTest.ProjectDatabase {
    /// <summary>
    /// Class realizes a regular expression for the Sqlite database
    /// </summary>
    [SQLiteFunction(Name = "REGEXP", Arguments = 2, FuncType = FunctionType.Scalar)]
    class MyRegEx : SQLiteFunction {
        /// <summary>
        /// SQLite passes "X REGEXP Y" as REGEXP(Y, X), so args[0] is the pattern and args[1] the
        /// value.
        /// </summary>
        public override object Invoke(object[] args) {
            return Regex.IsMatch(Convert.ToString(args[1]), Convert.ToString(args[0]));
        }
    }
}
