/*
 * Static helpers used across the application: rounding halves away from zero at a chosen decimal
 * position, a near-zero test, building a numbered copy name such as name(2).ext from a file path,
 * a busy-wait delay, and a four-part dotted version comparison. The methods keep no shared state
 * and can be called in any order. CompareVersion reports its outcome through the nested COMP_VER
 * enum.
 */
using System;
using System.Diagnostics;                        //ｽﾄｯﾌﾟｳｫｯﾁｸﾗｽを利用可能にする

namespace CommonTools
{
    using System.Diagnostics;

        /// <summary>
        /// ﾕｰﾃｨﾘﾃｨ関数：    各種計算
        /// ﾕｰﾃｨﾘﾃｨ関数：    文字列操作
        /// ﾕｰﾃｨﾘﾃｨ関数：    ﾊﾞｰｼﾞｮﾝ文字列比較
        /// </summary>
        public static class Tools
        {
            /// <summary>
            /// 四捨五入(自由桁)
            /// </summary>
            /// <param name="val">対象値</param>
            /// <param name="digit">四捨五入桁数（10^-digitの精度で四捨五入）</param>
            /// <returns></returns>
            static public double ToHalfAdjust(double val, int digit)
            {
                //小数点以下第digit位数までに丸める
                double adjust = Math.Pow(10, digit);
                double trueValue;

                // Positive values add 0.5 before Floor and other values subtract 0.5 before
                // Ceiling, so halves round away from zero: val 1.25 with digit 1 gives Floor(12.5
                // + 0.5) / 10 = 1.3, and -1.25 gives Ceiling(-12.5 - 0.5) / 10 = -1.3. A negative
                // digit makes adjust smaller than 1, which rounds to tens, hundreds and so on.
                if (val > 0)
                {
                    trueValue = Math.Floor(val * adjust + 0.5) / adjust;
                }
                else
                {
                    trueValue = Math.Ceiling(val * adjust - 0.5) / adjust;
                }

                return trueValue;
            }

            /// <summary>
            /// 対象値が0相当かを確認する(1E-37未満であれば0相当)
            /// </summary>
            /// <param name="val"></param>
            /// <returns></returns>
            static public bool IsNearlyZero(double val)
            {
                //0相当の最小値
                double smallVal = 1E-37;

                // Compares the magnitude, so tiny positive and tiny negative values both count as
                // zero, while NaN compares false and is not treated as zero.
                return (Math.Abs(val) < smallVal);
            }

            /// <summary>
            /// ファイルコピー時の文字名調整
            /// </summary>
            /// <param name="oldFileName"></param>
            /// <param name="newFileName"></param>
            static public void ConvFileName4CopyWithBrackets(string oldFileName, out string newFileName)
            {
                // isSuccess stays false unless a non-negative integer is found between the last
                // '(' and a ')' placed directly before the extension; otherwise the plain-name
                // branch below is used.
                bool isSuccess = false;
                int bracketNumber = 0;
                //取得したファイル名の拡張子を取得
                string extname = System.IO.Path.GetExtension(oldFileName);

                //「(XXX)」がついているかどうか調べる
                string strKakko = "(";
                // Only the last '(' in the whole path is examined, so earlier brackets in folder
                // or file names are ignored.
                int start = oldFileName.LastIndexOf(strKakko);
                if (start != -1)
                {
                    strKakko = ")" + extname;
                    int end = oldFileName.LastIndexOf(strKakko);
                    if (end != -1)
                    {
                        //ファイル名から「(XXX)」を時分割
                        int prelen = end - 1 - start;
                        // prelen counts only the characters strictly between the brackets, so for
                        // log(3).csv the parsed text is "3". TryParse fails on empty or
                        // non-numeric text, which leaves isSuccess false.
                        isSuccess = int.TryParse(oldFileName.Substring(start + 1, prelen), out bracketNumber);
                        //括弧内が負数の場合は変換エラー
                        if (bracketNumber < 0)
                        {
                            isSuccess = false;
                        }
                    }
                }

                //既に括弧付きファイル名だった場合
                if (isSuccess == true)
                {
                    //数値変換に成功したら、数値部分を置き換え
                    bracketNumber++;
                    // Keeps everything before the '(' including the directory and replaces only
                    // the number, so C:\data\log(3).csv becomes C:\data\log(4).csv.
                    newFileName = oldFileName.Substring(0, start) + "(" + bracketNumber.ToString() + ")" + extname;
                }
                //括弧無しファイル名だった場合
                else
                {
                    // Names without a usable number get (1) appended in the same directory:
                    // log.csv becomes log(1).csv, and log().csv becomes log()(1).csv because its
                    // empty brackets do not parse.
                    newFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(oldFileName),
                        System.IO.Path.GetFileNameWithoutExtension(oldFileName) + "(" + 1.ToString() + ")" + extname);
                }
            }

                /// <summary>
                /// ストップウォッチによるｳｪｲﾄ制御
                /// </summary>
                /// <param name="time_ms">対象とする測定時間(mSec)</param>
                static public void WaitUsingStopwatch(long time_ms)
                {
                    // Spins in a tight loop instead of sleeping, so the calling thread stays busy
                    // for the whole wait; the do-while checks once before leaving, so zero or
                    // negative time_ms returns almost at once.
                    Stopwatch sw = new Stopwatch();

                    //ストップウォッチを開始する
                    sw.Start();

                    //指定したミリ秒待つ
                    do
                    {
                    } while (sw.ElapsedMilliseconds < time_ms);

                    //ストップウォッチを止める
                    sw.Stop();
                }

                /// <summary>
                /// バージョン文字列比較関数の戻り値
                /// </summary>
                public enum COMP_VER
                {
                    EQUAL = 0,      //比較したバージョンが等しい
                    /// <summary>
                    /// NEW and OLD describe strChkVer relative to strBaseVer in CompareVersion.
                    /// </summary>
                    NEW,            //比較したバージョンより新しい
                    OLD,            //比較したバージョンより古い
                    ERROR,          //比較で何らかのエラー
                }

                /// <summary>
                /// バージョン文字列比較関数
                /// </summary>
                /// <param name="strChkVer">比較対象バージョン</param>
                /// <param name="strBaseVer">比較ベースバージョン</param>
                /// <returns>COMP_VER.EQUAL,COMP_VER.NEW,COMP_VER.OLD,COMP_VER.ERROR</returns>
                static public COMP_VER CompareVersion(string strChkVer, string strBaseVer)
                {
                    // Result stays EQUAL unless some part differs; each array holds exactly four
                    // slots, and slots not filled by Split remain null.
                    COMP_VER Result = COMP_VER.EQUAL;
                    string[] strSepaChkVer = new string[4];   //比較対象バージョン文字列
                    string[] strSepaBaseVer = new string[4];  //比較ベースバージョン文字列
                    string[] strSepaTempVer;                  //取得するバージョン文字列

                    int nChkVer;
                    int nBaseVer;

                    //バージョン代入
                    strSepaTempVer = strChkVer.Split('.');
                    // Array.Copy throws ArgumentException when Split yields more than four parts,
                    // so a version such as 1.2.3.4.5 returns ERROR.
                    try
                    {
                        Array.Copy(strSepaTempVer, strSepaChkVer, strSepaTempVer.Length);
                    }
                    catch (ArgumentException)
                    {
                        return COMP_VER.ERROR;
                    }

                    strSepaTempVer = strBaseVer.Split('.');
                    try
                    {
                        Array.Copy(strSepaTempVer, strSepaBaseVer, strSepaTempVer.Length);
                    }
                    catch (ArgumentException)
                    {
                        return COMP_VER.ERROR;
                    }

                    // Parts are compared left to right, and the first one that differs decides the
                    // result and ends the loop.
                    for (int i = 0; i < 4; i++)
                    {
                        int.TryParse(strSepaChkVer[i], out nChkVer);
                        int.TryParse(strSepaBaseVer[i], out nBaseVer);

                        //バージョンアップ判定
                        if (nChkVer < nBaseVer)
                        {
                            Result = COMP_VER.OLD;
                            break;
                        }
                        //バージョンダウン判定
                        else if (nChkVer > nBaseVer)
                        {
                            Result = COMP_VER.NEW;
                            break;
                        }
                    }

                    return Result;

                }

        }
}
