// Stand-in for the web hosts that MilaTro names (quotes, daily history, profile and statistics pages, the stock
// screener, the scan and earnings-calendar pages, news feeds, and the vendor, update and licence servers), none of
// which exist here. It is a small HTTP forward proxy on 127.0.0.1: the program runs with
// http_proxy=http://127.0.0.1:PORT and every request is answered from the made-up data in data/ (a few invented
// companies, their fundamentals and daily bars, news items, earnings dates, messages, the update version and file).
// Each answer is computed from that data and the request. Usage: mono WebServer.exe [PORT]  (default 8642)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace MilaTro.WebServer
{
	class Bar { public DateTime Date; public double Open, High, Low, Close; public long Volume; }

	/// <summary>One row of companies.csv (by column name) and its daily bars, newest first.</summary>
	class Company
	{
		public Dictionary<string, string> F;
		public List<Bar> Bars = new List<Bar>();
		public string Symbol { get { return F["symbol"]; } }
		public string S(string key) { string v; return F.TryGetValue(key, out v) ? v : ""; }
		public double N(string key) { return Server.ParseNum(S(key)); }
		public double Last { get { return Bars[0].Close; } }
		public double Prev { get { return Bars.Count > 1 ? Bars[1].Close : Bars[0].Close; } }
		public double MarketCap { get { return N("shares") * Last; } }
		public double Yield { get { return N("dividend") / Last * 100; } }
		public IEnumerable<Bar> Since(DateTime from) { return Bars.Where(b => b.Date > from); }
		public double AvgVolume(IEnumerable<Bar> bars) { return bars.Any() ? bars.Average(b => (double)b.Volume) : 0; }
		public bool In(string column, string code) { return S(column).Split(' ').Contains(code); }
	}

	/// <summary>Query parameters, URL-decoded; a missing key reads as "".</summary>
	class Query
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public readonly string Raw;
		public Query(string raw)
		{
			Raw = raw;
			foreach (string pair in raw.Split('&'))
			{
				if (pair.Length == 0) continue;
				int eq = pair.IndexOf('=');
				string key = Decode(eq < 0 ? pair : pair.Substring(0, eq));
				if (!map.ContainsKey(key)) map[key] = eq < 0 ? "" : Decode(pair.Substring(eq + 1));
			}
		}
		public string this[string key] { get { string v; return map.TryGetValue(key, out v) ? v : ""; } }
		public static string Decode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }
	}

	class Reply
	{
		public readonly int Status;
		public readonly string Type;
		public readonly byte[] Body;
		public Reply(string body, string type = "text/html", int status = 200) : this(Encoding.UTF8.GetBytes(body), type, status) { }
		public Reply(byte[] body, string type, int status) { Body = body; Type = type; Status = status; }
	}

	static class Server
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static string DataDir;
		static List<Company> Companies = new List<Company>();
		static List<Dictionary<string, string>> News, Earnings;
		static readonly string[] TextCodes = { "s", "n", "x", "p2", "d1", "t1" };
		const int PageSize = 20;

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8642;
			CultureInfo.DefaultThreadCurrentCulture = Inv;
			Thread.CurrentThread.CurrentCulture = Inv;
			DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			Load();
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("listening on 127.0.0.1:" + port);
			Console.Out.Flush();
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		// ---------------------------------------------------------------- data

		static void Load()
		{
			foreach (var row in ReadCsv("companies.csv"))
				Companies.Add(new Company { F = row });
			foreach (var row in ReadCsv("bars.csv"))
			{
				Company c = Find(row["symbol"]);
				if (c == null) continue;
				c.Bars.Add(new Bar {
					Date = DateTime.ParseExact(row["date"], "yyyy-MM-dd", Inv),
					Open = ParseNum(row["open"]), High = ParseNum(row["high"]), Low = ParseNum(row["low"]),
					Close = ParseNum(row["close"]), Volume = long.Parse(row["volume"], Inv) });
			}
			foreach (Company c in Companies)
				c.Bars.Sort((a, b) => b.Date.CompareTo(a.Date));
			Companies.RemoveAll(c => c.Bars.Count == 0);
			News = ReadCsv("news.csv");
			Earnings = ReadCsv("earnings.csv");
		}

		static List<Dictionary<string, string>> ReadCsv(string name)
		{
			var rows = new List<Dictionary<string, string>>();
			string[] lines = File.ReadAllLines(Path.Combine(DataDir, name));
			List<string> head = SplitCsv(lines[0]);
			foreach (string line in lines.Skip(1).Where(l => l.Trim().Length > 0))
			{
				List<string> cells = SplitCsv(line);
				var row = new Dictionary<string, string>();
				for (int i = 0; i < head.Count; i++)
					row[head[i]] = i < cells.Count ? cells[i] : "";
				rows.Add(row);
			}
			return rows;
		}

		static List<string> SplitCsv(string line)
		{
			var cells = new List<string>();
			var sb = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char ch = line[i];
				if (quoted && ch == '"' && i + 1 < line.Length && line[i + 1] == '"') { sb.Append('"'); i++; }
				else if (ch == '"') quoted = !quoted;
				else if (ch == ',' && !quoted) { cells.Add(sb.ToString()); sb.Clear(); }
				else sb.Append(ch);
			}
			cells.Add(sb.ToString());
			return cells;
		}

		static Company Find(string symbol)
		{
			return Companies.FirstOrDefault(c => string.Equals(c.Symbol, symbol.Trim(), StringComparison.OrdinalIgnoreCase));
		}

		static IEnumerable<string> Symbols(string list)
		{
			return list.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().ToUpperInvariant());
		}

		// ---------------------------------------------------------------- formatting

		public static double ParseNum(string s)
		{
			double d;
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN;
		}

		/// <summary>A bound from the screener query: empty = open; a comma may stand for the decimal point.</summary>
		static double Bound(string s)
		{
			Match m = Regex.Match(s.Trim().Replace(',', '.'), @"^-?\d*\.?\d+");
			return m.Success ? ParseNum(m.Value) : double.NaN;
		}

		static string Num(double d) { return double.IsNaN(d) ? "N/A" : d.ToString("0.00", Inv); }
		static string Pct(double d) { return double.IsNaN(d) ? "N/A" : d.ToString("0.00", Inv) + "%"; }
		static string Quoted(string s) { return "\"" + s.Replace("\"", "") + "\""; }
		static string Signed(double d) { d = Math.Round(d, 2); return (d > 0 ? "+" : "") + d.ToString("0.00", Inv); }
		static string Html(string s) { return WebUtility.HtmlEncode(s); }

		static string Big(double d)
		{
			if (double.IsNaN(d)) return "N/A";
			double a = Math.Abs(d);
			if (a >= 1e9) return (d / 1e9).ToString("0.00", Inv) + "B";
			if (a >= 1e6) return (d / 1e6).ToString("0.00", Inv) + "M";
			if (a >= 1e3) return (d / 1e3).ToString("0.00", Inv) + "K";
			return d.ToString("0.00", Inv);
		}

		static string Day(string iso)
		{
			DateTime d;
			return DateTime.TryParseExact(iso, "yyyy-MM-dd", Inv, DateTimeStyles.None, out d) ? d.ToString("MMM d, yyyy", Inv) : "N/A";
		}

		static string Page(string title, string body)
		{
			return "<html><head><title>" + Html(title) + "</title></head><body>\n" + body + "</body></html>\n";
		}

		static string Row(string label, string value)
		{
			return "<tr><td class=\"yfnc_tablehead1\">" + label + ":</td><td class=\"yfnc_tabledata1\">" + Html(value) + "</td></tr>\n";
		}

		// ---------------------------------------------------------------- HTTP

		/// <summary>
		/// Answers one request and closes the connection. Mono reads Proxy-Connection, not Connection, on a proxied
		/// response: without "Proxy-Connection: close" it keeps the closed connection for the next request, which then
		/// fails now and again. (Mono frees a connection only once its response is closed, so callers must close theirs.)
		/// </summary>
		static void Serve(TcpClient client)
		{
			string first = "";
			try
			{
				using (client)
				{
					NetworkStream stream = client.GetStream();
					stream.ReadTimeout = 10000;
					string text = ReadHead(stream);
					if (text == null) return;
					string[] head = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
					first = head[0];
					Reply r;
					try { r = Answer(head); }
					catch (Exception e) { r = new Reply("Server error: " + e.Message + "\n", "text/plain", 500); }
					string reason = r.Status == 200 ? "OK" : r.Status == 404 ? "Not Found" : r.Status == 500 ? "Internal Server Error" : "Bad Request";
					byte[] top = Encoding.ASCII.GetBytes("HTTP/1.1 " + r.Status + " " + reason + "\r\nContent-Type: " + r.Type +
						"\r\nContent-Length: " + r.Body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
					byte[] all = first.StartsWith("HEAD ", StringComparison.OrdinalIgnoreCase) ? top : top.Concat(r.Body).ToArray();
					stream.Write(all, 0, all.Length);
					client.Client.Shutdown(SocketShutdown.Send);
					Console.Error.WriteLine(r.Status + " " + first);
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("error " + first + ": " + e.Message);
			}
		}

		/// <summary>The request head up to its blank line, or null when the client has closed the connection.</summary>
		static string ReadHead(NetworkStream stream)
		{
			var sb = new StringBuilder();
			int b;
			while (sb.Length < 65536 && (b = stream.ReadByte()) >= 0)
			{
				if (b == '\n' && sb.Length == 0) continue;
				if (b == '\n' && (sb[sb.Length - 1] == '\n' || (sb[sb.Length - 1] == '\r' && sb.Length > 1 && sb[sb.Length - 2] == '\n')))
					return sb.ToString().TrimEnd('\r', '\n');
				if (b != '\r' || sb.Length > 0) sb.Append((char)b);
			}
			return null;
		}

		/// <summary>Reads the request line (absolute-URI proxy form, or origin form with a Host header) and dispatches.</summary>
		static Reply Answer(string[] head)
		{
			string[] parts = head[0].Split(' ');
			if (parts.Length < 2) return new Reply("Bad request\n", "text/plain", 400);
			string target = parts[1], host = "";
			if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
			{
				int slash = target.IndexOf('/', 7);
				host = slash < 0 ? target.Substring(7) : target.Substring(7, slash - 7);
				target = slash < 0 ? "/" : target.Substring(slash);
			}
			else
			{
				string line = head.FirstOrDefault(h => h.StartsWith("Host:", StringComparison.OrdinalIgnoreCase));
				if (line != null) host = line.Substring(5).Trim();
			}
			host = host.Split(':')[0].ToLowerInvariant();
			int hash = target.IndexOf('#');
			if (hash >= 0) target = target.Substring(0, hash);
			int qm = target.IndexOf('?');
			string path = Uri.UnescapeDataString(qm < 0 ? target : target.Substring(0, qm));
			var q = new Query(qm < 0 ? "" : target.Substring(qm + 1));
			return Route(host, path, q) ?? new Reply("Not found: " + host + path + "\n", "text/plain", 404);
		}

		static Reply Route(string host, string path, Query q)
		{
			string p = path.ToLowerInvariant();
			switch (host)
			{
				case "download.finance.yahoo.com":
					return p == "/d/quotes.csv" ? Quotes(q) : null;
				case "ichart.finance.yahoo.com":
					return p == "/table.csv" ? History(q["s"]) : null;
				case "finance.yahoo.com":
					if (p == "/q/pr") return Profile(q["s"]);
					if (p == "/q/ks") return Statistics(q["s"]);
					if (p == "/rss/headline") return Rss(q["s"]);
					return null;
				case "screener.finance.yahoo.com":
					return p == "/b" ? Screener(q) : null;
				case "stockcharts.com":
					return p == "/def/servlet/sc.scan" ? Scan(q["s"]) : null;
				case "biz.yahoo.com":
					Match m = Regex.Match(p, @"^/research/earncal/(\d{8})\.html$");
					return m.Success ? EarningsCalendar(m.Groups[1].Value) : null;
				case "www.licensing.example":
					if (p == "/server/authenticate") return new Reply("I", "text/plain");
					if (p == "/server/register") return new Reply("E", "text/plain");
					return null;
				case "www.vendor-site.example":
					if (p == "/server/update") return new Reply(File.ReadAllText(Path.Combine(DataDir, "version.txt")).Trim(), "text/plain");
					if (p == "/server/message") return Messages(q["t"]);
					if (p.StartsWith("/download/")) return Download(path.Substring(10));
					return null;
				case "www.vendor.example":
				case "web.vendor.example":
					return VendorPage(host, path, q.Raw);
				default:
					return null;
			}
		}

		// ---------------------------------------------------------------- finance hosts

		/// <summary>quotes.csv: one line per symbol, one field per format code (a letter, optionally one digit).</summary>
		static Reply Quotes(Query q)
		{
			var codes = Regex.Matches(q["f"], "[a-zA-Z][0-9]?").Cast<Match>().Select(m => m.Value.ToLowerInvariant()).ToList();
			var sb = new StringBuilder();
			foreach (string sym in Symbols(q["s"]))
			{
				Company c = Find(sym);
				sb.Append(string.Join(",", codes.Select(code => c != null ? QuoteField(c, code)
					: code == "s" ? Quoted(sym) : TextCodes.Contains(code) ? Quoted("N/A") : "N/A")));
				sb.Append("\r\n");
			}
			return new Reply(sb.ToString(), "text/csv");
		}

		static string QuoteField(Company c, string code)
		{
			Bar b = c.Bars[0];
			var year = c.Since(b.Date.AddYears(-1)).ToList();
			// In this stub, bid (b) and ask (a) are the last close minus and plus this spread:
			// 0.05% of the price rounded to cents, at least 0.01. A last of 100 gives 99.95 and
			// 100.05, and a last of 10 gives 9.99 and 10.01. Yahoo's quote service reported market
			// bid and ask instead.
			double spread = Math.Max(0.01, Math.Round(c.Last * 0.0005, 2));
			switch (code)
			{
				case "s": return Quoted(c.Symbol);
				case "n": return Quoted(c.S("company"));
				case "x": return Quoted(c.S("exchange"));
				case "l1": return Num(c.Last);
				case "c1": return Signed(c.Last - c.Prev);
				case "p2": return Quoted(Signed((c.Last - c.Prev) / c.Prev * 100) + "%");
				case "o": return Num(b.Open);
				case "g": return Num(b.Low);
				case "h": return Num(b.High);
				case "v": return b.Volume.ToString(Inv);
				case "b": return Num(c.Last - spread);
				case "a": return Num(c.Last + spread);
				case "p": return Num(c.Prev);
				case "j": return Num(year.Min(x => x.Low));
				case "k": return Num(year.Max(x => x.High));
				case "a2": return Math.Round(c.AvgVolume(c.Since(b.Date.AddMonths(-3)))).ToString("0", Inv);
				case "j1": return Big(c.MarketCap);
				case "r": return Num(c.N("pe"));
				case "e": return Num(c.N("eps"));
				case "e7": return Num(c.N("eps_est"));
				case "d": return Num(c.N("dividend"));
				case "y": return Num(c.Yield);
				case "d1": return Quoted(b.Date.ToString("M/d/yyyy", Inv));
				// In this stub the last-trade time is always 4:00pm and d1 is the newest bar's
				// date, whereas Yahoo reported the actual time and date of the last trade.
				case "t1": return Quoted("4:00pm");
				default: return "N/A";
			}
		}

		/// <summary>
		/// Only the symbol is read here, and every stored bar comes back newest first, whatever
		/// date range the query asks for; Yahoo's table.csv limited the rows to the requested
		/// dates.
		/// </summary>
		static Reply History(string symbol)
		{
			Company c = Find(symbol);
			if (c == null) return null;
			// Adj Close repeats Close in this stub, with none of the split and dividend adjustment
			// that Yahoo applied.
			var sb = new StringBuilder("Date,Open,High,Low,Close,Volume,Adj Close\n");
			foreach (Bar b in c.Bars)
				sb.Append(string.Join(",", b.Date.ToString("yyyy-MM-dd", Inv), Num(b.Open), Num(b.High), Num(b.Low), Num(b.Close),
					b.Volume.ToString(Inv), Num(b.Close)) + "\n");
			return new Reply(sb.ToString(), "text/csv");
		}

		static Reply Profile(string symbol)
		{
			Company c = Find(symbol);
			if (c == null) return null;
			string body = "<h1>" + Html(c.S("company")) + " (" + c.Symbol + ")</h1>\n<table>\n" + Row("Sector", c.S("sector")) +
				Row("Industry", c.S("industry")) + Row("Web Site", c.S("web_site")) + "</table>\n" +
				"<p class=\"summary\">" + Html(c.S("description")) + "</p>\n";
			return new Reply(Page(c.Symbol + " Profile", body));
		}

		// label, column of companies.csv, format: n number, b with B/M/K suffix, p percent, d date
		static readonly string[,] StatRows = {
			{ "Trailing P/E", "pe", "n" }, { "Price/Book", "pb", "n" }, { "Price/Sales", "ps", "n" }, { "PEG Ratio", "peg", "n" },
			{ "Beta", "beta", "n" }, { "Shares Outstanding", "shares", "b" }, { "% Held by Insiders", "insider_pct", "p" },
			{ "% Held by Institutions", "institution_pct", "p" }, { "Most Recent Quarter", "most_recent_quarter", "d" },
			{ "Profit Margin", "profit_margin", "p" }, { "Operating Margin", "operating_margin", "p" },
			{ "Return on Assets", "return_on_assets", "p" }, { "Return on Equity", "return_on_equity", "p" },
			{ "Revenue", "revenue", "b" }, { "Qtrly Revenue Growth", "revenue_growth", "p" }, { "Gross Profit", "gross_profit", "b" },
			{ "EBITDA", "ebitda", "b" }, { "Qtrly Earnings Growth", "earnings_growth", "p" }, { "Total Cash", "total_cash", "b" },
			{ "Total Debt", "total_debt", "b" }, { "Operating Cash Flow", "operating_cash_flow", "b" },
			{ "Levered Free Cash Flow", "levered_free_cash_flow", "b" }, { "Current Ratio", "current_ratio", "n" },
			{ "Dividend Date", "dividend_date", "d" }, { "Ex-Dividend Date", "ex_dividend_date", "d" } };

		static Reply Statistics(string symbol)
		{
			Company c = Find(symbol);
			if (c == null) return null;
			var sb = new StringBuilder("<h1>" + Html(c.S("company")) + " (" + c.Symbol + ")</h1>\n<table>\n");
			for (int i = 0; i < StatRows.GetLength(0); i++)
			{
				string col = StatRows[i, 1], kind = StatRows[i, 2];
				double n = c.N(col);
				sb.Append(Row(StatRows[i, 0], kind == "b" ? Big(n) : kind == "p" ? Pct(n) : kind == "d" ? Day(c.S(col)) : Num(n)));
			}
			return new Reply(Page(c.Symbol + " Key Statistics", sb + "</table>\n"));
		}

		static Reply Rss(string symbols)
		{
			var syms = Symbols(symbols).ToList();
			var items = News.Where(n => syms.Contains(n["symbol"].ToUpperInvariant()))
				.OrderByDescending(n => DateTime.Parse(n["pub_date"], Inv, DateTimeStyles.AdjustToUniversal));
			var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<rss version=\"2.0\"><channel>\n");
			sb.Append("<title>Yahoo! Finance: " + Html(string.Join(", ", syms)) + " News</title>\n<link>http://finance.yahoo.com/q/h?s=" +
				Html(string.Join(",", syms)) + "</link>\n<description>Latest news for " + Html(string.Join(", ", syms)) + "</description>\n<language>en-us</language>\n");
			foreach (var n in items)
				sb.Append("<item><title>" + Html(n["title"]) + "</title><link>" + Html(n["link"]) + "</link><guid isPermaLink=\"false\">" +
					Html(n["link"]) + "</guid><pubDate>" + Html(n["pub_date"]) + "</pubDate></item>\n");
			return new Reply(sb + "</channel></rss>\n", "application/rss+xml");
		}

		/// <summary>screener.finance.yahoo.com/b: bounds min/max (empty = open), industry code sc, index im, sorted by P/E, 20 a page from b.</summary>
		static Reply Screener(Query q)
		{
			var measures = new Dictionary<string, Func<Company, double>> {
				{ "pr", c => c.Last }, { "mc", c => c.MarketCap / 1e6 }, { "dvy", c => c.Yield }, { "beta", c => c.N("beta") },
				{ "pe", c => c.N("pe") }, { "pb", c => c.N("pb") }, { "ps", c => c.N("ps") }, { "peg", c => c.N("peg") } };
			string sc = q["sc"].Trim();
			bool down = q["z"].Length > 0;
			var hits = Companies
				.Where(c => sc.Length == 0 || c.S("industry_code") == sc)
				.Where(c => q["im"].Length == 0 || c.In("indices", q["im"]))
				.Where(c => measures.All(m => Within(m.Value(c), Bound(q[m.Key + "min"]), Bound(q[m.Key + "max"]))))
				.OrderBy(c => double.IsNaN(c.N("pe")) ? 1 : 0).ThenBy(c => down ? -c.N("pe") : c.N("pe")).ThenBy(c => c.Symbol).ToList();
			int from;
			int.TryParse(q["b"], out from);
			var page = hits.Skip(from).Take(PageSize).ToList();

			var sb = new StringBuilder("<p><a href=\"http://finance.yahoo.com/q?s=\">Get Quotes</a></p>\n");
			sb.Append("<p>" + (page.Count == 0 ? "No matches from " + (from + 1) : "Showing " + (from + 1) + " - " + (from + page.Count)) + " of " + hits.Count + "</p>\n");
			sb.Append("<table>\n<tr><th>Ticker</th><th>Company</th><th>Last Trade</th><th>Market Cap</th><th>P/E</th><th>Yield</th><th>Beta</th></tr>\n");
			foreach (Company c in page)
				sb.Append("<tr><td><a href=\"http://finance.yahoo.com/q?s=" + c.Symbol + "&d=t\">" + c.Symbol + "</a></td><td>" + Html(c.S("company")) +
					"</td><td>" + Num(c.Last) + "</td><td>" + Big(c.MarketCap) + "</td><td>" + Num(c.N("pe")) + "</td><td>" + Num(c.Yield) +
					"</td><td>" + Num(c.N("beta")) + "</td></tr>\n");
			sb.Append("</table>\n");
			if (from + PageSize < hits.Count)
			{
				string rest = string.Join("&", q.Raw.Split('&').Where(x => x.Length > 0 && !Regex.IsMatch(x, "^b(=|$)", RegexOptions.IgnoreCase)));
				rest = rest.Replace("\"", "%22").Replace("<", "%3C").Replace(">", "%3E");
				sb.Append("<a href=\"/b?" + rest + "&b=" + (from + PageSize) + "\"><small>Next 20</small></a>\n");
			}
			return new Reply(Page("Stock Screener Results", sb.ToString()));
		}

		static bool Within(double v, double min, double max)
		{
			if (double.IsNaN(min) && double.IsNaN(max)) return true;
			return !double.IsNaN(v) && (double.IsNaN(min) || v >= min) && (double.IsNaN(max) || v <= max);
		}

		/// <summary>stockcharts.com scan: [as0,N,tv_gt_X] = N-day average volume above X; [xx_eq_1] = member of scan xx.</summary>
		static Reply Scan(string s)
		{
			Match vol = Regex.Match(s, @"as0,(\d+),tv_gt_(\d+)");
			var codes = Regex.Matches(s, @"\[([a-z]{2})_eq_1\]").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
			var hits = Companies.Where(c => codes.All(code => c.In("scans", code)) &&
				(!vol.Success || c.AvgVolume(c.Bars.Take(int.Parse(vol.Groups[1].Value))) > ParseNum(vol.Groups[2].Value))).ToList();
			var sb = new StringBuilder("<h2>Scan Results: " + Html(s) + "</h2>\n<p>" + hits.Count + " stocks found</p>\n");
			sb.Append("<table>\n<tr><th>Symbol</th><th>Name</th><th>Exchange</th><th>Close</th><th>Volume</th></tr>\n");
			foreach (Company c in hits)
				sb.Append("<tr><td><B>" + c.Symbol + "</B></td><td>" + Html(c.S("company")) + "</td><td>" + Html(c.S("exchange")) + "</td><td>" +
					Num(c.Last) + "</td><td>" + c.Bars[0].Volume.ToString(Inv) + "</td></tr>\n");
			return new Reply(Page("StockCharts.com - Scan Results", sb + "</table>\n"));
		}

		/// <summary>biz.yahoo.com/research/earncal/YYYYMMDD.html: that day's reports as rows EarningsLoader reads.</summary>
		static Reply EarningsCalendar(string yyyymmdd)
		{
			DateTime day;
			if (!DateTime.TryParseExact(yyyymmdd, "yyyyMMdd", Inv, DateTimeStyles.None, out day)) return null;
			var rows = Earnings.Where(e => e["date"] == day.ToString("yyyy-MM-dd", Inv)).ToList();
			var sb = new StringBuilder("<h2>Earnings Announcements for " + day.ToString("dddd, MMMM d", Inv) + "</h2>\n");
			sb.Append("<table>\n<tr bgcolor=dcdcdc><th>Company</th><th>Symbol</th><th>EPS Estimate</th><th>Time</th></tr>\n");
			for (int i = 0; i < rows.Count; i++)
			{
				Company c = Find(rows[i]["symbol"]);
				string est = rows[i]["estimate"].Length > 0 ? rows[i]["estimate"] : "N/A";
				sb.Append((i % 2 == 0 ? "<tr><td>" : "<tr bgcolor=eeeeee><td>") + Html(c != null ? c.S("company") : rows[i]["symbol"]) +
					"</td><td><a href=\"http://finance.yahoo.com/q?s=" + rows[i]["symbol"] + "\">" + rows[i]["symbol"] + "</a></td><td align=center>" +
					est + "</td><td><small>" + Html(rows[i]["time"]) + "</small></td></tr>\n");
			}
			return new Reply(Page("Earnings Announcements for " + yyyymmdd, sb + "</table>\n<p>" + rows.Count + " announcements</p>\n"));
		}

		// ---------------------------------------------------------------- vendor hosts

		/// <summary>messages.txt lines "type|width|height|title|url"; answers the width|height|title|url of type t.</summary>
		static Reply Messages(string type)
		{
			var lines = File.ReadAllLines(Path.Combine(DataDir, "messages.txt"))
				.Where(l => !l.StartsWith("#") && l.Contains('|'))
				.Select(l => l.Split(new[] { '|' }, 2))
				.Where(x => type.Length > 0 && x[0].Trim() == type.Trim())
				.Select(x => x[1].Trim() + "\n");
			return new Reply(string.Concat(lines), "text/plain");
		}

		/// <summary>Any path on the vendor's web hosts: a page naming it (and the news item, when the path is one's link).</summary>
		static Reply VendorPage(string host, string path, string query)
		{
			string where = host + path + (query.Length > 0 ? "?" + query : "");
			var item = News.FirstOrDefault(n => n["link"].Equals("http://" + where, StringComparison.OrdinalIgnoreCase));
			string body = "<h1>" + Html(item != null ? item["title"] : host) + "</h1>\n<p>This is the page at " + Html(path) +
				(query.Length > 0 ? " (query " + Html(query) + ")" : "") + (item != null ? ", published " + Html(item["pub_date"]) : "") + ".</p>\n";
			return new Reply(Page(where, body));
		}

		static Reply Download(string name)
		{
			string file = Path.Combine(DataDir, "download", Path.GetFileName(name));
			if (name.Length == 0 || Path.GetFileName(name) != name || !File.Exists(file)) return null;
			return new Reply(File.ReadAllBytes(file), "application/octet-stream", 200);
		}
	}
}
