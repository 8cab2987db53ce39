/*
 * Checks how JALBEVIODataLog turns the analyzer's binary log into table rows, a graph and a CSV
 * file, reads that CSV back, and reports files it cannot use. The hand-built tests write .dat
 * bytes directly. A 0x11 header fixes the start time, range, period, supply values and
 * temperature, and each following 0x12 run holds readings spaced one period apart. Rows reads the
 * resulting table back as strings, so the expectations compare exactly what the data log form
 * shows. The download test instead takes the log from the connected analyzer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Interface_III.Tests
{
    public class DataLogTests
    {
        static string[][] Rows(JALBEVIODataLog log)
        {
            // Reads rows until column 0 is empty, at most 200, with 8 columns each: date, time,
            // range, period, reading, voltage, minimum voltage and temperature.
            var rows = Enumerable.Range(0, 200).TakeWhile(r => log.CurrentDataLogForm.dataLogCellValue(r, 0) != "");
            return rows.Select(r => Enumerable.Range(0, 8).Select(c => log.CurrentDataLogForm.dataLogCellValue(r, c)).ToArray()).ToArray();
        }

        /// <summary>A header (0x11): the given fields, each stored as value + 20.</summary>
        static byte[] Header(int tempF, int volts10, int minVolts10, DateTime t, int range, int period)
        {
            // These are the 13 fields after the 0x11 marker, in order. Temperature is stored plus
            // 40, so 75 °F becomes 115 and then byte 135. Voltages are in tenths: 240 shows as "24
            // V" and 235 as "23.5 V". The year 2026 is stored as 26, which becomes byte 46.
            int[] fields = { 0, tempF + 40, volts10, minVolts10, t.Second, t.Minute, t.Hour, 1, t.Day, t.Month, t.Year - 2000, range, period };
            // The cast keeps only the low byte. 240 + 20 = 260 would become 4, while the callers'
            // 240 - 255 gives -15 + 20 = 5, which the reader shows as 24 V.
            return new byte[] { 0x11 }.Concat(fields.Select(v => (byte)(v + 20))).ToArray();
        }

        static JALBEVIODataLog LogWithRanges(MainForm form)
        {
            JALBEVIODataLog log = Harness.Get<JALBEVIODataLog>(form, "MainForm_theDataLog");
            // A header's range number selects from these ranges, and readings are scaled by the
            // chosen one.
            log.outputRangeData = new[] { "25 %", "10 %", "5 %" };
            return log;
        }

        [Fact]
        public void DownloadShowsTheAnalyzerLogAsTableAndGraph()
        {
            Harness.Connected(null, form =>
            {
                Harness.Get<Button>(form, "downloadData_button").PerformClick();
                Assert.True(Harness.PumpUntil(() =>
                {
                    // The window exists only once the click has been handled, so a null here means
                    // waiting, not failure.
                    downLoadOnForm window = Harness.Get<downLoadOnForm>(form, "MainForm_theDownLoadOnForm");
                    return window != null && window.downloadReady;
                }, 30));
                form.clickSpreadSheet();
                JALBEVIODataLog log = Harness.Get<JALBEVIODataLog>(form, "MainForm_theDataLog");
                string[][] rows = Rows(log);

                // The stand-in logs every 15 minutes for the last two hours.
                Assert.Equal(8, rows.Length);
                // The date column has no padding on the month, a two-digit day and a four-digit
                // year. ParseExact with a null provider uses the current culture.
                DateTime first = DateTime.ParseExact(rows[0][0] + " " + rows[0][1], "M/dd/yyyy HH:mm:ss", null);
                Assert.InRange((DateTime.Now - first).TotalMinutes, 120, 122);
                Assert.Equal(first.AddMinutes(15).ToString("HH:mm:ss"), rows[1][1]);
                Assert.All(rows, r => Assert.Equal(new[] { "25 %", "15 min" }, r.Skip(2).Take(2).ToArray()));
                Assert.All(rows, r => Assert.InRange(double.Parse(r[4].Split(' ')[0]), 20.0, 21.5));
                Assert.Equal(new[] { "24 V", "23.5 V", "75 F" }, rows[0].Skip(5).ToArray());

                form.clickGraph();
                Assert.True(log.GraphDataForm.Visible);
                // XData can hold unused DateTime.MinValue slots, so only real times are counted.
                Assert.Equal(8, log.GraphDataForm.XData.Count(x => x != DateTime.MinValue));
            });
        }

        [Fact]
        public void DatFileRulesFlagsPeriodTensAndBlockedBytes()
        {
            string desktop = Harness.NewDesktopWithData();
            using (MainForm form = new MainForm())
            {
                JALBEVIODataLog log = LogWithRanges(form);
                DateTime t = new DateTime(2026, 12, 14, 8, 0, 0);
                byte[] dat = new byte[] { 3, 40, 50 }                       // before the first 0x11: skipped
                    .Concat(Header(75, 240 - 255, 235, t, 2, 10))           // 24.0 V rolls over the byte
                    .Concat(new byte[] { 0x12, 50 + 20, 130 + 20, 5, 60 + 20, 0x12, 40 + 20 })
                    .Concat(Header(70, 120, 110, t.AddDays(1), 0, 5))
                    .Concat(new byte[] { 0x12, 100 + 20 }).ToArray();
                string file = Path.Combine(desktop, "JALBEVIO", "Download", "O2Analyzer_DataLog_test.dat");
                File.WriteAllBytes(file, dat);
                // ReadFile returns true once the table has been filled from the bytes.
                Assert.True(log.ReadFile(file));
                string[][] rows = Rows(log);

                // Reading bytes are the percent of the range plus 20: byte 70 is 50 % and byte 60
                // is 40 %.
                Assert.Equal(4, rows.Length);
                // Readings are 10 minutes apart; 50 % of 25 % is 12.5 %; bit 7 means tens:
                // (130 - 128) x 10 = 20 % of 25 %. The byte 5 blocks the reading after it until
                // the next 0x12, and a blocked byte takes no time slot.
                Assert.Equal(new[] { "12/14/2026", "08:00:00", "25 %", "10 min", "12.5 %", "24 V", "23.5 V", "75 F" }, rows[0]);
                // The display keeps three significant figures, so 20 % of 25 % shows as "5.00 %".
                Assert.Equal(new[] { "08:10:00", "5.00 %" }, new[] { rows[1][1], rows[1][4] });
                // The 40 + 20 byte after the second 0x12 takes the 08:20 slot because the blocked
                // byte took none. 40 % of 25 % gives "10.0 %".
                Assert.Equal(new[] { "08:20:00", "10.0 %" }, new[] { rows[2][1], rows[2][4] });
                // A new header starts its own time, range (0 is the last range) and period.
                Assert.Equal(new[] { "12/15/2026", "08:00:00", "5 %", "5 min", "5.00 %", "12 V", "11 V", "70 F" }, rows[3]);
            }
        }

        [Fact]
        public void GraphPlotsEveryRowAcrossTheWrapPoint()
        {
            string desktop = Harness.NewDesktopWithData();
            using (MainForm form = new MainForm())
            {
                JALBEVIODataLog log = LogWithRanges(form);
                // The newest session stands first in the log, as after the analyzer's log wrapped.
                DateTime newer = new DateTime(2026, 12, 14, 8, 0, 0), older = new DateTime(2026, 12, 10, 8, 0, 0);
                // The newer session is written first with three readings (bytes 70 to 72), and the
                // older one follows with two.
                byte[] dat = Header(75, 240 - 255, 235, newer, 2, 10).Concat(new byte[] { 0x12, 70, 71, 72 })
                    .Concat(Header(75, 240 - 255, 235, older, 2, 10)).Concat(new byte[] { 0x12, 73, 74 }).ToArray();
                string file = Path.Combine(desktop, "JALBEVIO", "Download", "O2Analyzer_DataLog_test.dat");
                File.WriteAllBytes(file, dat);
                Assert.True(log.ReadFile(file));
                // Points are ordered by time, so the older session's two points come first
                // whatever the order in the file.
                Assert.True(log.GraphData(true));
                Assert.Equal(new[] { older, older.AddMinutes(10), newer, newer.AddMinutes(10), newer.AddMinutes(20) }, log.GraphDataForm.XData);
            }
        }

        [Fact]
        public void SavedCsvReadsBackAsTheSameTable()
        {
            string desktop = Harness.NewDesktopWithData();
            using (MainForm form = new MainForm())
            {
                JALBEVIODataLog log = LogWithRanges(form);
                DateTime t = new DateTime(2026, 12, 14, 8, 0, 0);
                // Range 1 and a 15-minute period. Bytes 70, 90 and 150 give three readings, and
                // the last uses the tens bit.
                byte[] dat = Header(75, 240 - 255, 235, t, 1, 15).Concat(new byte[] { 0x12, 70, 90, 150 }).ToArray();
                string file = Path.Combine(desktop, "JALBEVIO", "Download", "O2Analyzer_DataLog_test.dat");
                string csv = Path.Combine(desktop, "JALBEVIO", "Export", "saved.csv");
                File.WriteAllBytes(file, dat);
                Assert.True(log.ReadFile(file));
                string[][] shown = Rows(log);

                Assert.True(log.ExportFile(file, csv));
                // The CSV adds a ninth column that carries the valid ranges.
                Assert.StartsWith("Date,Time,Output Range,Log Period,Output Reading,Avg. Voltage,Min Voltage,Avg. Temp.,Valid Output Ranges", File.ReadAllText(csv));
                // Clearing the ranges proves that readCSVData restores them from that column
                // instead of keeping the old array.
                log.outputRangeData = null;
                Assert.True(log.readCSVData(csv));
                Assert.Equal(shown, Rows(log));
                Assert.Equal(new[] { "25 %", "10 %", "5 %" }, log.outputRangeData);
            }
        }
    
        [Fact]
        public void ReadDataOfAFileThatIsNotADataLogGivesAMessageNotACrash()
        {
            string desktop = Harness.NewDesktopWithData();
            using (MainForm form = new MainForm())
            {
                JALBEVIODataLog log = LogWithRanges(form);
                string empty = Path.Combine(desktop, "JALBEVIO", "Export", "empty.csv");
                string other = Path.Combine(desktop, "JALBEVIO", "Export", "other.csv");
                // A header line alone gives no data lines. The second file has a data line, but
                // not the expected columns.
                File.WriteAllText(empty, "a,b\r\n");
                File.WriteAllText(other, "a,b\r\n1,2\r\n");
                // One message for the file with no data lines, two for the one with other columns.
                using (var answer = Harness.AnswerMessageBoxes(3))
                {
                    Assert.False(log.readCSVData(empty));
                    Assert.False(log.readCSVData(other));
                    answer.WaitForExit();
                }
                // A file that is not there, or not named .csv, is not read.
                File.Copy(other, Path.Combine(desktop, "JALBEVIO", "Export", "upper.CSV"));
                // These calls run after the message-box answerer has finished, so they must fail
                // without showing a box.
                Assert.False(log.readCSVData(Path.Combine(desktop, "JALBEVIO", "Export", "missing.csv")));
                // This copy differs only in the case of its extension, and it is still refused.
                Assert.False(log.readCSVData(Path.Combine(desktop, "JALBEVIO", "Export", "upper.CSV")));
            }
        }

        [Fact]
        public void AFailedGraphOrExportIsReportedAndTheNextExportWorks()
        {
            string desktop = Harness.NewDesktopWithData();
            using (MainForm form = new MainForm())
            {
                JALBEVIODataLog log = LogWithRanges(form);
                string missing = Path.Combine(desktop, "JALBEVIO", "Download", "missing.dat");
                string csv = Path.Combine(desktop, "JALBEVIO", "Export", "saved.csv");
                // "No Data Found" for each.
                using (var answer = Harness.AnswerMessageBoxes(2))
                {
                    Assert.False(log.GraphData(missing));
                    Assert.False(log.ExportFile(missing, csv));
                    answer.WaitForExit();
                }
                // A failed export leaves no CSV behind.
                Assert.False(File.Exists(csv));

                string file = Path.Combine(desktop, "JALBEVIO", "Download", "O2Analyzer_DataLog_test.dat");
                File.WriteAllBytes(file, Header(75, 240 - 255, 235, new DateTime(2026, 12, 14, 8, 0, 0), 1, 15).Concat(new byte[] { 0x12, 70 }).ToArray());
                // The same log object exports a valid file after the two failures, so a failure
                // leaves no lasting state.
                Assert.True(log.ExportFile(file, csv));
                Assert.True(File.Exists(csv));
            }
        }
    }
}
