using System;
using info.valdarix.Common.forms;
using System.Collections.Generic;
using System.IO;

namespace info.valdarix.Common.api
{
    /// <summary>
    /// コーディングのルール上
    /// 必ずLogUtil.Instance
    /// </summary>
	public class LogUtil
	{
        /// <summary>
        /// Created eagerly, so the static log methods can use the instance without calling
        /// Instance().
        /// </summary>
        private static LogUtil _my_instance = new LogUtil();

		/// <summary>
		/// ログフォーム
		/// </summary>
		private LogForm _logForm;

        /// <summary>
        /// ログ情報
        /// </summary>
        private List<String> _logList;

        /// <summary>
        /// インスタンスの生成
        /// （プロパティで使ってはいけない）
        /// </summary>
		public static LogUtil Instance()
		{
            //プロパティはダメ
			if(_my_instance == null) 
			{
				_my_instance = new LogUtil();
			}
			return _my_instance;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private LogUtil()
		{
			_logList = new List<String>();
            System.Console.WriteLine("LogUtilのインスタンスを生成しました");
		}

		/// <summary>
		/// ログフォームを設定
		/// 直接画面にログを出力する場合は必須
		/// </summary>
		/// <param name="form">ログフォーム</param>
		public void SetLogForm(LogForm form)
		{
			_logForm = form;
		}

		/// <summary>
		/// Debugログを出力
		/// </summary>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		public static void Debug(string msg, bool outForm = true)
		{
			WriteLogMsg("Debug", msg, outForm);
		}

		/// <summary>
		/// Traceログを出力
		/// </summary>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		public static void Trace(string msg, bool outForm = true)
		{
			WriteLogMsg("Trace", msg, outForm);
		}

		/// <summary>
		/// Infoログを出力
		/// </summary>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		public static void Info(string msg, bool outForm = true)
		{
			WriteLogMsg("Info", msg, outForm);
		}

		/// <summary>
		/// Warnログを出力
		/// </summary>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		public static void Warn(string msg, bool outForm = true)
		{
			WriteLogMsg("Warn", msg, outForm);
		}

		/// <summary>
		/// Errorログを出力
		/// </summary>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		public static void Error(string msg, bool outForm = true)
		{
			WriteLogMsg("Error", msg, outForm);
		}

		/// <summary>
		/// ログメッセージを出力
		/// </summary>
		/// <param name="lvl">ログレベル</param>
		/// <param name="msg">出力文字列</param>
		/// <param name="outForm">フォーム出力</param>
		private static void WriteLogMsg(string lvl, string msg, bool outForm)
		{
            // Uses the current culture's date format, so the text varies by machine settings.
            string logMsg = "[" + lvl + "][" + DateTime.Now.ToString() + "][" + msg + "]";

			//コンソールへ出力
			System.Console.WriteLine(logMsg);

			//ログフォームへ出力
			if(_my_instance._logForm != null && outForm)
			{
				_my_instance._logForm.AddLog(logMsg);
			}

			//ログに保存
			if(_my_instance._logList != null )
			{
				// The list only grows; every message stays in memory for the life of the process.
				_my_instance._logList.Add(logMsg);
			}
		}

		/// <summary>
		/// ログファイルの作成
		/// </summary>
		public static void CreateLogFile()
		{
			// A relative path resolves against the current working directory, and an existing file
			// is overwritten.
			using(StreamWriter sw = new StreamWriter("error.log"))
			{
				if(_my_instance._logList != null )
				{
					foreach(string l in _my_instance._logList)
					{
						sw.WriteLine(l);
					}
				}

			}
		}

		public static void WriteTraceLog(string msg, System.Exception ex)
		{
			try
			{
				DateTime t = DateTime.Now;
				string folderPath = AppDomain.CurrentDomain.BaseDirectory + @"Log";
				//フォルダーなければ作成
				System.IO.Directory.CreateDirectory(folderPath);
				
				// The file name uses only the day of month, so each file is reused every month;
				// for example the 5th always writes TraceLog05.log.
				string path = folderPath + @"\TraceLog" + t.ToString("dd") + ".log";

				//翌日分のログを削除
				System.IO.File.Delete(folderPath + @"\TraceLog" + t.AddDays(1).ToString("dd") + ".log");

				string data = t.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + msg;
				if(ex != null)
				{
					// The exception text follows on its own lines after the timestamped message.
					data = data + "\n" + ex.ToString();
				}
				
				StreamWriter sw = null;
				try
				{
					// Opened in append mode so repeated calls on the same day add to one file.
					sw = new StreamWriter(path, true, System.Text.Encoding.GetEncoding("Shift-JIS"));
					sw.WriteLine(data);
				}
				catch
				{
				}
				finally
				{
					if(sw != null)
					{
						sw.Close();
					}
				}
			}
			catch
			{
				// どんなエラーでもログファイルをエラーで終了させることはしない
			}
		}
	}
}
