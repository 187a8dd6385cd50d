using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SolarPowerManager.Tests
{
	/// <summary>
	/// The weather downloads (the 気象データ取得 menu and the weather tab's 取得 button) against
	/// stubs/jma_site.py, the stand-in of the Meteorological Agency's site, serving observations the
	/// test writes.
	/// </summary>
	public class WeatherTests
	{
		// The last two days of last month: the update fetches from there up to yesterday.
		static readonly DateTime sDay2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
		static readonly DateTime sDay1 = sDay2.AddDays(-1);

		/// <summary>
		/// Starts the stand-in on a free port serving aObservations, points the program at it, runs
		/// aBody and stops the stand-in (timeout ends it anyway if the run dies first).
		/// </summary>
		static void WithSite(string aObservations, Action aBody)
		{
			string file = Path.Combine(TestApp.Dir, "observations.csv");
			File.WriteAllText(file, aObservations);
			int port = FreePort();
			string script = Path.GetFullPath(Path.Combine(TestApp.Dir, "..", "..", "..", "stubs", "jma_site.py"));
			Process site = Process.Start(new ProcessStartInfo("timeout", "300 python3 \"" + script + "\" " + port + " \"" + file + "\"") { UseShellExecute = false });
			try {
				for (int i = 0; ; i++) {
					try { new TcpClient("127.0.0.1", port).Close(); break; }
					catch (SocketException) { if (i == 100) { throw; } Thread.Sleep(100); }
				}
				UseSite(port);
				aBody();
			} finally {
				Process.Start("kill", site.Id.ToString()).WaitForExit();
				site.WaitForExit();
			}
		}

		static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		static void UseSite(int aPort)
		{
			Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
			ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("SolarPowerManager.Properties.Settings").GetProperty("Default").GetValue(null, null);
			settings["WeatherSiteUrl"] = "http://127.0.0.1:" + aPort + "/";
		}

		/// <summary>
		/// Runs aBody against a site that answers every page with aHtml, for the first aCount
		/// requests only; later ones find nothing listening, so a run that keeps fetching ends.
		/// </summary>
		static void Serving(string aHtml, int aCount, Action aBody)
		{
			int port = FreePort();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			Thread thread = new Thread(() => {
				try {
					for (int i = 0; i < aCount; i++) {
						HttpListenerResponse response = listener.GetContext().Response;
						byte[] body = Encoding.UTF8.GetBytes(aHtml);
						response.ContentLength64 = body.Length;
						response.OutputStream.Write(body, 0, body.Length);
						response.Close();
					}
					listener.Close();
				} catch (Exception) {
					// Abort below ends a wait for a request that never came.
				}
			});
			thread.IsBackground = true;
			thread.Start();
			UseSite(port);
			try { aBody(); } finally { listener.Abort(); thread.Join(); }
		}

		/// <summary>
		/// Every hour of the days: 0.5 mm of rain in hours 0-3, the hour as the temperature and an
		/// hour of sunshine in hours 9-14, so a day holds 2.0 mm, 11.5 ℃ and 6.0 h.
		/// </summary>
		static string Observations(params DateTime[] aDays)
		{
			StringBuilder csv = new StringBuilder();
			foreach (DateTime day in aDays) {
				for (int h = 0; h < 24; h++) {
					csv.AppendFormat("{0:yyyy-MM-dd},{1},{2},{1},{3}\n", day, h, h < 4 ? "0.5" : "0", h >= 9 && h <= 14 ? "1" : "0");
				}
			}
			return csv.ToString();
		}

		/// <summary>Power records of sDay1 and sDay2, of their month and of their year.</summary>
		static void InsertPower(FormMain aMain)
		{
			foreach (DateTime day in new[] { sDay1, sDay2 }) {
				TestApp.Exec(aMain, "INSERT INTO `時間実績` VALUES(@p0,12,1000,500,600,100,400)", Ymd(day));
				TestApp.Exec(aMain, "INSERT INTO `日間実績`(`年月`,`日`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`) VALUES(@p0,@p1,9000,5000,6000,2000)", Ymd(day) / 100, day.Day);
			}
			TestApp.Exec(aMain, "INSERT INTO `月間実績`(`年`,`月`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`) VALUES(@p0,@p1,18000,10000,12000,4000)", sDay2.Year, sDay2.Month);
			TestApp.Exec(aMain, "INSERT INTO `年間実績`(`年`) VALUES(@p0)", sDay2.Year);
		}

		static long Ymd(DateTime aDay) { return aDay.Year * 10000 + aDay.Month * 100 + aDay.Day; }

		/// <summary>Picks the station on the weather tab, which stays shown so its buttons click.</summary>
		static void Choose(FormMain aMain, string aPrefecture, string aStation)
		{
			TestApp.Get<TabControl>(aMain, "tabControlMain").SelectedTab = TestApp.Get<TabPage>(aMain, "tabPageConfig");
			TestApp.Get<TabControl>(aMain, "tabControlConfig").SelectedTab = TestApp.Get<TabPage>(aMain, "tabPageReceiveWeatherData");
			TestApp.Get<ComboBox>(aMain, "comboBox気象_都道府県").SelectedItem = aPrefecture;
			TestApp.Get<ComboBox>(aMain, "comboBox気象_地点").SelectedItem = aStation;
		}

		/// <summary>"rain/temperature/sunshine" of the weather row selected by aFromWhere.</summary>
		static object Weather(FormMain aMain, string aFromWhere)
		{
			return TestApp.Scalar(aMain, "SELECT `降水量` || '/' || `気温` || '/' || `日照時間` FROM " + aFromWhere);
		}

		static string Message(FormMain aMain) { return TestApp.Get<System.Windows.Forms.Label>(aMain, "labelMessage").Text; }

		static IPointList Sunshine(Form aChart)
		{
			TestApp.Get<CheckBox>(aChart, "checkBox日照時間と発電量").Checked = true;
			return TestApp.Get<ZedGraphControl>(aChart, "zedGraphControl1").GraphPane.CurveList["日照時間"].Points;
		}

		[Fact]
		public void UpdateFillsEveryWeatherTableAndTheChartsDrawSunshine()
		{
			TestApp.Run(() => WithSite(Observations(sDay1, sDay2), () => {
				FormMain main = TestApp.Start();
				InsertPower(main);
				Choose(main, "東京都", "東京");

				TestApp.Click(main, "ToolStripMenuItem気象データ取得");
				Assert.Equal("気象データを取得しました。", Message(main));
				Assert.Equal("0.0/10.0/1.0", Weather(main, "`気象時間実績` WHERE `時刻`=10 AND `年月日`=" + Ymd(sDay2)));
				Assert.Equal("2.0/11.5/6.0", Weather(main, "`気象日間実績` WHERE `日`=" + sDay1.Day + " AND `年月`=" + Ymd(sDay1) / 100));
				Assert.Equal("4.0/11.5/12.0", Weather(main, "`気象月間実績` WHERE `月`=" + sDay2.Month + " AND `年`=" + sDay2.Year));
				Assert.Equal("4.0/11.5/12.0", Weather(main, "`気象年間実績` WHERE `年`=" + sDay2.Year));

				TestApp.Click(main, "toolStripMenuItem日ごとの実績グラフ");
				IPointList days = Sunshine(main.mFormMonthChart);
				Assert.Equal(new[] { sDay1.Day, 6.0, sDay2.Day, 6.0 }, new[] { days[0].X, days[0].Y, days[1].X, days[1].Y });
				TestApp.Click(main, "toolStripMenuItem月ごとの実績グラフ");
				IPointList months = Sunshine(main.mFormYearChart);
				Assert.Equal(new[] { sDay2.Month, 12.0 }, new[] { months[0].X, months[0].Y });
			}));
		}

		[Fact]
		public void GetButtonRefetchesTheChosenDayOnly()
		{
			TestApp.Run(() => WithSite(Observations(new DateTime(2024, 5, 1)), () => {
				FormMain main = TestApp.Start();
				Choose(main, "東京都", "東京");
				TestApp.Answering(DialogResult.Yes, () => TestApp.Click(main, "buttonCreateWeatherData"));
				TestApp.Exec(main, "INSERT INTO `気象時間実績` VALUES(20240501,10,9,9,9)");
				TestApp.Get<DateTimePicker>(main, "dateTimePickerWeather").Value = new DateTime(2024, 5, 1);

				TestApp.Click(main, "buttonGetWeatherData");
				Assert.Equal("気象データを取得しました。", Message(main));
				Assert.Equal(24L, TestApp.Scalar(main, "SELECT COUNT(*) FROM `気象時間実績`"));
				Assert.Equal("0.0/10.0/1.0", Weather(main, "`気象時間実績` WHERE `年月日`=20240501 AND `時刻`=10"));
			}));
		}

		[Fact]
		public void FourDigitStationIsFetchedFromTheAPages()
		{
			TestApp.Run(() => WithSite(Observations(sDay1, sDay2), () => {
				FormMain main = TestApp.Start();
				InsertPower(main);
				Choose(main, "東京都", "八王子");

				TestApp.Click(main, "ToolStripMenuItem気象データ取得");
				Assert.Equal("0.0/10.0/1.0", Weather(main, "`気象時間実績` WHERE `時刻`=10 AND `年月日`=" + Ymd(sDay2)));
				Assert.Equal("4.0/11.5/12.0", Weather(main, "`気象年間実績` WHERE `年`=" + sDay2.Year));
			}));
		}

		[Fact]
		public void YearlyWeatherIsStoredUnderTheYearOfItsRow()
		{
			TestApp.Run(() => WithSite(Observations(new DateTime(2013, 6, 1), new DateTime(2014, 6, 1), new DateTime(2014, 6, 2)), () => {
				FormMain main = TestApp.Start();
				foreach (long year in new[] { 2012L, 2013L, 2014L }) {
					TestApp.Exec(main, "INSERT INTO `年間実績`(`年`) VALUES(@p0)", year);
				}
				Choose(main, "東京都", "東京");

				TestApp.Answering(DialogResult.OK, () => TestApp.Click(main, "ToolStripMenuItem気象データ取得"));
				Assert.Equal("2013:6.0,2014:12.0", TestApp.Scalar(main, "SELECT group_concat(`年` || ':' || `日照時間`) FROM (SELECT * FROM `気象年間実績` ORDER BY `年`)"));
			}));
		}

		[Fact]
		public void UnreachableSiteIsReportedAndTheCursorComesBack()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				InsertPower(main);
				Choose(main, "東京都", "東京");
				foreach (string name in new[] { "ToolStripMenuItem気象データ取得", "buttonGetWeatherData" }) {
					UseSite(FreePort());
					TestApp.Click(main, name);
					Assert.NotEqual("気象データを取得しました。", Message(main));
					Assert.Equal(System.Drawing.Color.Red, TestApp.Get<System.Windows.Forms.Label>(main, "labelMessage").ForeColor);
					Assert.Equal(Cursors.Default, main.Cursor);
				}
			});
		}

		/// <summary>
		/// Pages whose rows cannot be stored: rows a cell short of the headers (daily and monthly
		/// pages), and no sunshine column (daily page). The update must go past them, not fetch them
		/// again and again; after 100 pages the site is gone and the run reports an error.
		/// </summary>
		[Theory]
		[InlineData("<th>降水量</th><th>気温</th><th>日照時間</th><th>風速</th>")]
		[InlineData("<th>降水量</th><th>気温</th><th>風速</th>")]
		public void UpdateGoesPastRowsItCannotStore(string aHeaders)
		{
			StringBuilder html = new StringBuilder("<html><body><table class=\"data2_s\"><tr><th rowspan=\"1\">日</th>" + aHeaders + "</tr>");
			for (int day = 1; day <= 31; day++) {
				html.Append("<tr><td>" + day + "</td><td>1.0</td><td>2.0</td><td>3.0</td></tr>");
			}
			html.Append("</table></body></html>");
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				InsertPower(main);
				Choose(main, "東京都", "東京");

				Serving(html.ToString(), 100, () => TestApp.Click(main, "ToolStripMenuItem気象データ取得"));
				Assert.Equal("気象データを取得しました。", Message(main));
			});
		}

		[Fact]
		public void UpdateWithoutPowerRecordsNamesEachEmptyTable()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				Choose(main, "東京都", "東京");

				Assert.Equal(
					new[] { "時間実績の電気データがありません。", "日間実績の電気データがありません。", "月間実績の電気データがありません。", "年間実績の電気データがありません。" },
					TestApp.Answering(DialogResult.OK, () => TestApp.Click(main, "ToolStripMenuItem気象データ取得")));
				Assert.Equal("年間実績の電気データがありません。", Message(main));
			});
		}
	}
}
