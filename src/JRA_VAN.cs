/*
 * Wraps the JV-Link control on the main form behind static methods that share static state. The
 * constructor stores the form, so an instance must be created before any method runs. Callers set
 * Data_Spec, From_Time and Option_Flag, then call JVOpen, which fills ReadCount, DownloadCount and
 * LastTime and shows the progress dialog; JVRead is then called once per record. Failures show a
 * message and close the link.
 */
namespace Index2Mark {
    class JRA_VAN {
        public static int ReadCount = 0;
        public static int DownloadCount = 0;
        public static string LastTime = "";

        public static string RecordSpec = "";

        static Index2Mark _Form1;
        
        /// <summary>
        /// Holds the latest JV-Link result; JVRead returns it unchanged when ReadCount is 0.
        /// </summary>
        public static long ReturnCode;
        public static string Data_Spec, From_Time;
        public static int Option_Flag;

        public JRA_VAN(Index2Mark form) {
            _Form1 = form;
        }

        //***********************************************/
        //機能　JV-Linkを設定する                      　* /
        //引数　無し                                 　 * /
        //返り値　無し                                      * /
        //***********************************************/
        public static void JVLink_Setup() {
            if (_Form1.axJVLink1.JVSetUIProperties() != 0) {
                _Form1.ErrorMessage("JV-Linkの設定が異常です");
            }
        }

        //***********************************************/
        //機能　JV-LinkのJVInitを実行する               　* /
        //引数　1：初期化文字                             　* /
        //返り値　ExecutionResult                         * /
        //***********************************************/
        public static long JVInit(string sid) {
            ReturnCode = _Form1.axJVLink1.JVInit(sid);
            if (ReturnCode != 0) {
                _Form1.ErrorMessage("JV_Init Error");
            }
            return (ReturnCode);
        }

        public static long JVOpen() {
            // ReadCount and DownloadCount are updated by reference and LastTime is an out value,
            // so later JVRead calls and FormProgress see these results.
            ReturnCode = _Form1.axJVLink1.JVOpen(Data_Spec, From_Time, Option_Flag, ref ReadCount, ref DownloadCount, out LastTime);

            if (ReturnCode == -1) {
                _Form1.InfoMessage("ダウンロードするデータはありません");
                LastTime = "";
                ReturnCode = -1;
                JVLink_Close();
                return (ReturnCode);
            } else if (ReturnCode != 0) {
                _Form1.ErrorMessage("JV_Open Error");
                LastTime = "";
                JVLink_Close();
                return (ReturnCode);
            } else if (ReadCount == 0) {
                _Form1.InfoMessage("ダウンロードするデータはありません");
                LastTime = "";
                ReturnCode = -1;
                JVLink_Close();
                return (ReturnCode);
            }

            // プログレスダイアログ表示
            FormProgress formProgress = new FormProgress();
            formProgress.Show();
            // DoEvents runs pending window messages so the dialog can appear before control
            // returns.
            System.Windows.Forms.Application.DoEvents();

            return (ReturnCode);
        }

        //***********************************************/
        //機能　JV-Linkを終了する                       　* /
        //引数　無し                                      * /
        //返り値　無し                                      * /
        //***********************************************/
        public static void JVLink_Close() {
            _Form1.axJVLink1.JVClose();
        }

        //***********************************************/
        //機能　JV-LinkからDLしたデータを取得する　       * /
        //引数　1：読み込んだJVデータ                      * /
        //返り値　ExecutionResult                         * /
        //***********************************************/
        public static long JVRead(ref string buff) {
            string filename = "";
            // Overwritten by the out argument; the starting value is never passed in.
            int buffsize = 1500;

            if (ReadCount > 0) {
                ReturnCode = _Form1.axJVLink1.JVRead(out buff, out buffsize, out filename);
                RecordSpec = "";
                if (ReturnCode > 0) {
                    // The first two characters become RecordSpec; a result of 0 or -1 leaves it
                    // empty because it is reset just above.
                    RecordSpec = buff.Substring(0, 2); // レコードタイプを代入
                } else if (ReturnCode < -1) {
                    if (ReturnCode == -402) {
                        // Only this code also deletes the file named in filename, before the error
                        // handling that every code below -1 gets.
                        _Form1.axJVLink1.JVFiledelete(filename);
                    }

                    _Form1.ErrorMessage("JV_Read Error");
                    JVLink_Close();
                }
            }
            return (ReturnCode);
        }
    }
}
