/*
 * Carries a single read-only string as event data, set once in the constructor and exposed through
 * Data.
 */
using System;

namespace NorviTor
{
    /// <summary>
    /// 読み取りデータの格納クラス
    /// </summary>
    class StringEventArg : EventArgs
    {
        private readonly String m_oData;

        public StringEventArg(String str)
        {
            this.m_oData = str;
        }

        public String Data
        {
            get
            {
                return this.m_oData;
            }
        }
    }
}
