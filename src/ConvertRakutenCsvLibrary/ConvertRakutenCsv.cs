/*
 * Converts an order CSV in place: it reads the Shift-JIS file into OrderCsv records through
 * CsvHelper and OrderCsvMap, rewrites each record's item number and option text from its SKU
 * columns, writes the records back over the same file with every field quoted, and renames the
 * file to GetOrderResult.csv in its folder. ConvertRakutenSku runs the steps in order: check,
 * import, adjust, export. The record list is filled by import, changed by adjustment and read by
 * export, so they must run in that sequence. Each step appends a timestamped line to
 * ConvertLog.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using System.Windows.Forms;
using ConvertRakutenCsvLibrary;
using static ConvertRakutenCsvLibrary.Csv;

namespace ConvertRakutenCsvLibrary
{
    public class Library
    {
        /// <summary>
        /// Shared record list: ImportCsv replaces it, AdjustmentCsv changes its items in place and
        /// ExportCsv writes it out.
        /// </summary>
        List<OrderCsv> InCsv_Order = new List<OrderCsv>();

        /// <summary>
        /// The same encoding is used to read the input, write the output and append to the log.
        /// </summary>
        Encoding enc = Encoding.GetEncoding("shift_jis");
        string logPath = "";
        public void ConvertRakutenSku(string file,string ownPath)
        {
            // ownPath is joined by plain concatenation, so it needs a trailing separator:
            // "C:\tools\" gives "C:\tools\ConvertLog.txt".
            logPath = ownPath + "ConvertLog.txt";

            AddLog("処理開始");
            // The check runs before any reading or writing, so a rejected run exits with the input
            // file untouched.
            GetOrderResultCheck(file);

            ImportCsv(file);
            AdjustmentCsv();
            ExportCsv(file);

            AddLog("処理完了");
        }

        //<summary>
        //Csvファイル読込
        //</summary>
        public void ImportCsv(string inCsv)
        {
            InCsv_Order = new List<OrderCsv>();

            //頭の行をヘッダーとして読み込み、CsvOrderオブジェクトにヘッダー情報を設定して読み込む
            using (StreamReader streamReader = new StreamReader(inCsv, enc))
            using (CsvReader csvReader = new CsvReader(streamReader))
            {
                csvReader.Configuration.HasHeaderRecord = true;
                // Null handlers turn off header validation and missing-field errors, so an absent
                // column leaves its property at its default instead of failing the read.
                csvReader.Configuration.HeaderValidated = null;
                csvReader.Configuration.MissingFieldFound = null;
                csvReader.Configuration.RegisterClassMap<OrderCsvMap>();
                InCsv_Order = csvReader.GetRecords<OrderCsv>().ToList();
            }
            AddLog("Csvインポート[" + InCsv_Order.Count().ToString()+ "]");
        }

        //<summary>
        //Csvファイル調整
        //</summary>
        public void AdjustmentCsv()
        {
            foreach (var item in InCsv_Order) 
            {
                Console.WriteLine(item.ItemItemNumber);

                //SKUと商品管理番号（SKU）どちらも登録しているかチェック
                if (item.SkuMerchantDefinedSkuId != null && item.SkuMerchantDefinedSkuId != "")
                {
                    // A non-empty SKU id replaces the item number; otherwise the original number
                    // is kept.
                    item.ItemItemNumber = item.SkuMerchantDefinedSkuId;
                }

                // Example: choice "" and SkuInfo "Red" gives "Red"; choice "Size:M" and SkuInfo
                // "Red" gives "Red\r\nSize:M"; an empty SkuInfo leaves the choice unchanged.
                if (item.ItemSelectedChoice == null || item.ItemSelectedChoice == "")
                {
                    //商品オプション情報の値が無ければ代替商品管理番号（SKU）を設定する
                    item.ItemSelectedChoice = item.SkuSkuInfo;
                }
                else
                {
                    //商品オプション情報がnull、もしくは""では無いかチェックして連結する
                    if (item.SkuSkuInfo != null && item.SkuSkuInfo != "")
                    {
                        item.ItemSelectedChoice = item.SkuSkuInfo + "\r\n" + item.ItemSelectedChoice;
                    }
                }
                Console.WriteLine(item.ItemSelectedChoice);
            }
            AddLog("項目調整終了");
        }

        //<summary>
        //Csv出力
        //</summary>
        public void ExportCsv(string file)
        {
            // CSVの書き出し
            using (StreamWriter streamWriter = new StreamWriter(file, false, enc))
            using (CsvWriter csvWriter = new CsvWriter(streamWriter))
            {
                csvWriter.Configuration.HasHeaderRecord = true;
                csvWriter.Configuration.RegisterClassMap<OrderCsvMap>();
                csvWriter.Configuration.QuoteAllFields = true;
                csvWriter.WriteRecords(InCsv_Order);
            }
            AddLog("ファイル出力終了");

            // ファイル名を変更
            File.Move(file, Path.Combine(Path.GetDirectoryName(file), "GetOrderResult.csv"));
        }

        //<summary>
        //注文データ取得出力先GetOrderResultフォルダチェック
        //</summary>
        public void GetOrderResultCheck(string file)
        {
            // 変換ファイル出力先フォルダ内に既にGetOrderResult.csvが存在するか確認
            if (File.Exists(Path.Combine(Path.GetDirectoryName(file), "GetOrderResult.csv")))
            {
                // 注文データ取得出力先フォルダは変換ツールを実行することで自動でGetOrderResultに名前が変わるため変換ファイル出力先フォルダ内にGetOrderResult.csvが存在する場合は処理を止める
                if (MessageBox.Show("変換ファイル出力先フォルダ内に\r\nGetOrderResult.csvが既に存在します", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                {
                    AddLog("フォルダチェックNG");
                    AddLog("処理を中止します");
                    System.Environment.Exit(0);  // ツールを終了
                }
            }

            // ファイル名を取り出します。
            string name = Path.GetFileName(file);
            // An input already named GetOrderResult.csv is rejected, since renaming it to its own
            // name cannot proceed.
            if(name == "GetOrderResult.csv") // GetOrderResult.csvで無いか確認
            {
                if (MessageBox.Show("ファイル名を確認して下さい\r\n" + "[ファイル名：" + name + "]", "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand) == DialogResult.OK)
                {
                    AddLog("ファイル名[" + name + "]");
                    AddLog("処理を中止します");
                    System.Environment.Exit(0);  // ツールを終了
                }
            }
            AddLog("ファイルチェックOK");

        }

        //〈summary〉
        //ログ生成
        //〈/summary〉
        public void AddLog(string message)
        {
            // The log file is opened in append mode and closed again for each message, so every
            // call adds exactly one line.
            StreamWriter streamWriter = new StreamWriter(logPath, true, enc);
            streamWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "   " + message);
            streamWriter.Close();
        }
    }
}
