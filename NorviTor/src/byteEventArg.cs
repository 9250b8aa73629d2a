/*
 * Carries one batch of received bytes to DataReceived handlers; the constructor keeps the given
 * array itself, not a copy.
 */
using System;

namespace NorviTor
{
    /// <summary>
    /// 受信バイトデータの格納クラス (StringEventArg のバイト版)
    /// </summary>
    class byteEventArg : EventArgs
    {
        private readonly byte[] m_oData;

        public byteEventArg(byte[] buf)
        {
            this.m_oData = buf;
        }

        public byte[] Data
        {
            get
            {
                return this.m_oData;
            }
        }
    }
}
