/*
 * Static helpers with no shared state, split between file operations on caller-given paths and
 * ranking one element within an int array.
 */
using System.Text;

namespace Index2Mark {
    internal class General {
        //***********************************************/
        //機能　指定されたファイルを削除                     * /
        //引数　パス情報付きのファイル名                     * /
        //返り値　無し                                      * /
        //***********************************************/
        static public void DeleteFile(string filepath) {
            System.IO.File.Delete(filepath);
        }

        //***********************************************/
        //機能　指定されたフォルダにある全てのファイルを　   * /
        //     　別のフォルダへコピーする                  * /
        //引数　1：コピー元フォルダ                          * /
        //     　2：コピー先フォルダ                        * /
        //返り値　無し                                      * /
        //***********************************************/
        static public void CopyAllFiles(string FromFolder, string ToFolder) {
            string[] files = System.IO.Directory.GetFiles(FromFolder);

            foreach (string FileName in files) {
                // The target path is plain concatenation, so ToFolder must end with a separator:
                // "C:\out\" plus "a.txt" gives "C:\out\a.txt". Only top-level files are copied,
                // and existing targets are overwritten.
                System.IO.File.Copy(FileName, ToFolder + System.IO.Path.GetFileName(FileName), true);
            }
        }

        //***********************************************/
        //機能　指定されたファイルにテキストを追加する     　* /
        //引数　1：ファイルパス                            * /
        //     　2：テキスト                              * /
        //返り値　無し                                      * /
        //***********************************************/
        static public void AppendTextFile(string filepath, string txt) {
            //Exceptionを避ける為、エンコードを指定する
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("shift_jis");
            // Append mode creates the file if it is absent.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filepath, true, encoding);

            // WriteLine puts a line break after txt.
            sw.WriteLine(txt); // ファイルにテキストを追加
            sw.Close();
        }

        //***********************************************/
        //機能　指定されたファイルの行数を戻す　     　* /
        //引数　1：ファイルパス                            * /
        //返り値　行数                                      * /
        //***********************************************/
        static public int RowOfTextFile(string filepath) {
            //指定したファイルが存在しない場合は0行を戻す。
            if (!System.IO.File.Exists(filepath))
                return 0;

            //行数カウント
            int RowCount = System.IO.File.ReadAllLines(filepath).Length;

            // The whole file is read into memory; an empty file gives 0, and a final trailing
            // newline adds no extra line.
            return (RowCount);
        }

        //***********************************************/
        //機能　指定したデータ配列の指定番座標の小さい順位を返す　  　* /
        //引数　1：データ配列                                     * /
        //  　　2：座標                                           * /
        //返り値　順位                                            * /
        //***********************************************/
        static public int RankSmall(int[] buf, int no) {
            // Rank starts at 1 and grows once for each element strictly smaller than buf[no], so
            // ties share a rank: for {5,3,5,1}, indices 0 and 2 both get 3. The element never
            // counts against itself.
            int Rank = 1;
            int MaxNo = buf.Length;

            for (int i = 0; i < MaxNo; i++) {
                // An empty buf skips the loop and yields 1; an out-of-range no throws on the first
                // comparison.
                if (buf[no] > buf[i])
                    Rank++;
            }
            return (Rank);
        }

        //***********************************************/
        //機能　指定したデータ配列の指定番座標の大きい順位を返す　  　* /
        //引数　1：データ配列                                     * /
        //  　　2：座標                                           * /
        //返り値　順位                                            * /
        //***********************************************/
        static public int RankBig(int[] buf, int no) {
            // Mirror of RankSmall that counts strictly larger elements: for {5,3,5,1}, index 1
            // gets 3 because both 5s exceed it, and the largest value gets 1.
            int Rank = 1;
            int MaxNo = buf.Length;

            for (int i = 0; i < MaxNo; i++) {
                if (buf[no] < buf[i])
                    Rank++;
            }
            return (Rank);
        }
    }
}
