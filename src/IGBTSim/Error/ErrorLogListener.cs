/*
 * Appends trace text to encrypted, size-rotated log files under the current directory's Err
 * folder; each write decrypts the whole selected file, adds the message and saves it back
 * encrypted.
 */
using System.Text;
using System.Diagnostics;
using System.IO;

namespace IGBTSim.Error {
    class ErrorLogListener : TraceListener {

        /// <summary>
        /// Byte limit compared with the encrypted file's length on disk.
        /// </summary>
        private static readonly int FILESIZE = 100000;
        private static readonly int ENCID = 65001;

        internal ErrorLogListener() {
        }

        #region TraceListener メンバ

        /// <summary>
        /// The line break goes before the message, not after it.
        /// </summary>
        public override void WriteLine(string message) {
            this.Write("\r\n" + message);
        }

        public override void Write(string message) {
            // ファイルの取得
            FileInfo f = this.getFileInfo(string.Format("{0}/{1}/{2}", IGBTCommon.Define.DefVal.CURRENTDIR.FullName, "Err", "err{0}.log"), 0);
            // ファイルが存在しない場合作成する
            if (!f.Exists) {
                // ディレクトリが存在しない場合作成する
                if (!f.Directory.Exists) {
                    f.Directory.Create();
                }
                // Creates an empty file so that loading has a path to read.
                using (FileStream stream = f.Create()) {
                    stream.Close();
                }
            }

            // ファイルの読み込み
            byte[] bytes = null;
            // A file that cannot be loaded or decrypted is treated as empty, so the save below
            // replaces its content with just this message.
            try {
                bytes = Brilanix.Cryptography.CryptFileTool.LoadFromFile(f.FullName, IGBTCommon.Define.DefVal.PASS_CODE);
            } catch {
                // 読み込めない場合空配列を作成
                bytes = new byte[0];
            }
            // デコード
            string data = Encoding.GetEncoding(ErrorLogListener.ENCID).GetString(bytes);
            // 追記
            data += message;
            // ファイルを上書き保存する。
            Brilanix.Cryptography.CryptFileTool.SaveToFile(f.FullName, IGBTCommon.Define.DefVal.PASS_CODE, Encoding.GetEncoding(ErrorLogListener.ENCID).GetBytes(data)); 
        }

        /// <summary>
        /// index番目
        /// </summary>
        private FileInfo getFileInfo(string format, int index) {
            // Picks the first err{index}.log under FILESIZE by recursion, for example err0 at
            // 100000 bytes and err1 at 200 bytes gives err1.
            FileInfo f = new FileInfo(string.Format(format, index.ToString()));
            if (f.Exists && f.Length >= ErrorLogListener.FILESIZE) {
                f = this.getFileInfo(format, index + 1);
            }
            return f;
        }

        #endregion

    }
}
