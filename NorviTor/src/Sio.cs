using System;

namespace NorviTor
{
    /// <summary>
    /// Wraps one serial connection. A new SioVCP is made on each Open after the previous one is
    /// disposed.
    /// </summary>
    class Sio : IDisposable
    {
        public event EventHandler<byteEventArg> DataReceived;

        private ISio mSio;

        #region ISio

        /// <summary>
        /// ポートオープン状態を取得する。
        /// </summary>
        /// <returns></returns>
        public bool IsOpened()
        {
            if(mSio == null)
            {
                return false;
            }
            return mSio.IsOpened();
        }

        /// <summary>
        /// ポートを開く。
        /// USB-VCPドライバでオープンする。
        /// </summary>
        /// <param name="Adress">ポートアドレス</param>
        /// <returns>成功した場合はtrue、失敗した場合はfalse</returns>
        public bool Open(string Adress)
        {
            // If interface is opened, skip
            if(mSio != null && mSio.IsOpened())
            {
                // Already open: returns true and keeps the current port even if Adress differs.
                return true;
            }

            // Port is closed
            if (mSio != null)
            {
                // Clean resources
                mSio.Dispose();
            }
            mSio = new SioVCP();

            // Open sio
            bool Result = mSio.Open(Adress);

            if (Result)
            {
                // Attach event
                mSio.DataReceived += SioDataReceived;
            }

            return Result;
        }

        /// <summary>
        /// バイナリデータを送信する。
        /// </summary>
        /// <param name="byData">バイトデータ</param>
        public bool Send(byte[] byData)
        {
            bool bret = mSio.Send(byData);

            //If send error, close port
            if (!bret)
            {
                // After a failed send the port is closed, so IsOpened returns false and the next
                // Open creates a new connection.
                Close();
            }

            return bret;
        }

        /// <summary>
        /// 文字列を送信する
        /// </summary>
        /// <param name="strData">送信する文字列</param>
        public bool Send(string strData)
        {
            //文字列の長さの分だけbyte[]を用意する
            byte[] buf = new byte[strData.Length * 2];

            //byte[]にデータを格納
            System.Buffer.BlockCopy(strData.ToCharArray(), 0, buf, 0, buf.Length);
            //送信する
            return Send(buf);
        }

        /// <summary>
        /// ポートを閉じる。
        /// </summary>
        public void Close()
        {
            if (mSio != null && mSio.IsOpened())
            {
                // Closing sio
                mSio.Close();

                // Remove event
                mSio.DataReceived -= SioDataReceived;
            }
        }

        /// <summary>
        /// Raises DataReceived to the subscribers it has when the bytes arrive.
        /// </summary>
        private void SioDataReceived(object sender, byteEventArg e)
        {
            DataReceived?.Invoke(sender, e);
        }

        public void Flush()
        {
            mSio.Flush();
        }

        public void Dispose()
        {
            // If object contain ISio, call dispose
            if (mSio != null)
            {
                mSio.Dispose();
            }

            // Clean all used resources
            Close();


            //ガベージコレクタによる強制的な終了処理を防ぐ
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
