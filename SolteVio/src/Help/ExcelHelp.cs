/*
 * Reads Sheet1 of an Excel workbook into a DataSet, copies a template workbook to a target path,
 * and appends DataTable rows to Sheet1 of a workbook, all through the OLE DB Jet or ACE providers.
 * The reading path picks its provider from the file extension, while the writing path always uses
 * Jet with headers off and lets a command builder turn added rows into inserts. The copy step
 * reports problems in message boxes and returns false instead of throwing.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace SolteVio.Help
{
    //excel操作帮助类
     public class ExcelHelp
    {
         /// <summary>
         /// excel数据解析到数据集中
         /// </summary>
         /// <param name="filePath">excel文件的路径</param>
         /// <returns></returns>
         public DataSet GetDataSetFromExcel(string filePath)
         {
             #region 获取excel扩展名并判断
             string fileExtension = Path.GetExtension(filePath);
             // A path with no extension returns null before any connection is tried.
             if (string.IsNullOrEmpty(fileExtension))
             {
                 return null;
             }
             #endregion

             using (DataSet ds = new DataSet())
             {
                 //判断excel版本
                 string connString = "";
                 // Only an exact lowercase ".xls" selects the Jet 4.0 provider; every other
                 // extension, including ".XLS", goes to ACE 12.0. HDR=YES takes the first row as
                 // column names and IMEX=1 reads mixed-type columns as text.
                 if (fileExtension == ".xls")
                 {
                     connString = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source =" + filePath + ";" + @"; Extended Properties = ""Excel 8.0; HDR = YES; IMEX = 1 """;
                 }
                 else
                 {
                     connString = "Provider = Microsoft.ACE.OLEDB.12.0;Data Source =" + filePath + ";" + @"; Extended Properties = ""Excel 12.0; HDR = YES; IMEX = 1 """;
                 }
                 // 连接字符串，source后是excel所指的路径 
                 string strCon = connString;
                 string strCom = "SELECT* FROM[Sheet1$]";

                 using (OleDbConnection conn = new OleDbConnection(strCon))
                 {
                     using (OleDbDataAdapter adapter = new OleDbDataAdapter(strCom, conn))
                     {
                         conn.Open(); //打开链接
                         adapter.Fill(ds);
                         conn.Close();//关闭连接
                         conn.Dispose();
                         adapter.Dispose();
                     }
                 }

                 if (ds == null || ds.Tables.Count <= 0)
                 {
                     return null;
                 }
                 return ds;
             }
         }


         public   bool ConfirmExcelExist(
          string fileName,
          ref string targetExcelFilePath, string template
          )
         {
             // An empty fileName returns false without touching targetExcelFilePath; a null one
             // throws here, outside the try.
             if (fileName.Length > 0)
             {
                 // The target path is handed back to the caller before the copy, so it is set even
                 // when the copy later fails.
                 targetExcelFilePath = fileName;
                 try
                 {
                     if (File.Exists(template))
                     {
                         File.Copy(template, targetExcelFilePath, true);
                         if (!File.Exists(targetExcelFilePath))
                         {
                             System.Windows.Forms.MessageBox.Show("Copy the excelTemplateFile failed.");
                             return false;
                         }
                         return true;
                     }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show("Excel templateFile donot exist.");
                         return false;
                     }
                 }
                 catch (Exception ex)
                 {
                     System.Windows.Forms.MessageBox.Show(ex.Message);
                     return false;
                 }
             }
             else
             { return false; }
         }


         private string GetConStr(string filePath)
         {
             // HDR=No makes the first sheet row ordinary data, so columns get default names and
             // values are matched by position.
             return string.Format(" Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"Excel 8.0;HDR=No;IMEX＝2\";data source={0}", filePath);
         }

         public void OleDbDtToExcel(DataTable tmpDataTable, string strFileName, string[] columnNames)
         {
             string strConn = GetConStr(strFileName);

             using (OleDbConnection conn = new OleDbConnection(strConn))
             {
                 conn.Open();

                 string sql = string.Format(" select * from [{0}$] ", "Sheet1");

                 using (OleDbDataAdapter myCommand = new OleDbDataAdapter())
                 {
                     myCommand.SelectCommand = new OleDbCommand(sql, conn);
                     // The builder derives INSERT commands from the select, with brackets quoting
                     // column names, so Update can write the new rows back to the sheet.
                     OleDbCommandBuilder builder = new OleDbCommandBuilder(myCommand);
                     builder.QuotePrefix = @"[";
                     builder.QuoteSuffix = @"]";
                     DataSet ds = new DataSet();
                     myCommand.Fill(ds);
                     DataTable table = ds.Tables[0];
                     if (table.Rows.Count > 0)
                     {
                         // Rows.Clear removes the loaded rows without marking them deleted, so
                         // Update sends no deletes and existing sheet content stays; only rows
                         // added below are written.
                         table.Rows.Clear();
                     }

                     // At most 65534 rows are written: a table of 70000 rows writes rows 0 to
                     // 65533 and drops the rest.
                     if (tmpDataTable.Rows.Count < 65534)
                     {
                         for (int iDatatable = 0; iDatatable < tmpDataTable.Rows.Count; iDatatable++)
                         {
                             DataRow newRow = table.NewRow();
                             ds.Tables[0].Rows.Add(newRow);
                             for (int iColumn = 0; iColumn < tmpDataTable.Columns.Count; iColumn++)
                             {
                                 // Columns are copied by index, so tmpDataTable's column order
                                 // must match the sheet and it must not have more columns than the
                                 // sheet, or the indexer throws.
                                 newRow[iColumn] = tmpDataTable.Rows[iDatatable][iColumn];
                             }

                         }
                         myCommand.Update(ds);
                     }
                     else
                     {
                         for (int iDatatable = 0; iDatatable < 65534; iDatatable++)
                         {
                             DataRow newRow = table.NewRow();
                             ds.Tables[0].Rows.Add(newRow);
                             for (int iColumn = 0; iColumn < tmpDataTable.Columns.Count; iColumn++)
                             {
                                 newRow[iColumn] = tmpDataTable.Rows[iDatatable][iColumn];
                             }
                         }
                         myCommand.Update(ds);
                     }
                 }
                 conn.Close();
             }
         }
    }
}
