/*
 * Two in-process servers on loopback, each bound to a port the OS picks, which tests read through
 * Address or Port. Each server accepts clients on a background thread until Dispose stops its
 * listener. The FTP server keeps Files and Dirs shared by all sessions and guards them with
 * lock(this); each session has its own working directory and pending passive listener. The SMTP
 * server handles one client at a time and appends the text of each DATA block to Messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.serviceManage
{
    /// <summary>
    /// A tiny FTP server on 127.0.0.1 for the tests: passive mode, files kept in memory by path,
    /// LIST answered in the MS-DOS (IIS) layout the program parses.
    /// </summary>
    public sealed class LoopbackFtp : IDisposable
    {
        /// <summary>
        /// Keys are paths joined by Join, with no leading slash, such as "a/b.txt".
        /// </summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>
        /// "" is the root, so CWD / and a LIST of the root work from the start.
        /// </summary>
        public readonly HashSet<string> Dirs = new HashSet<string> { "" };
        /// <summary>
        /// A fixed stamp keeps every LIST line the same from run to run.
        /// </summary>
        public readonly DateTime Stamp = new DateTime(2020, 4, 3, 10, 42, 0);
        /// <summary>
        /// Port 0 lets the OS choose a free port, which Address reads only after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public string Address => "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;

        public LoopbackFtp()
        {
            listener.Start();
            // Each client is served on its own background thread. When Dispose stops the listener,
            // AcceptTcpClient throws, and the empty catch ends the loop.
            new Thread(() => { try { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } } catch { } }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Unescapes percent-encoding, then resolves the path from the root if it starts with "/",
        /// otherwise from cwd, dropping empty and "." segments. For example, cwd "a" with p
        /// "b/./c.txt" gives "a/b/c.txt", and "/x//y" gives "x/y". A ".." segment is kept as
        /// written.
        /// </summary>
        static string Join(string cwd, string p)
        {
            p = Uri.UnescapeDataString(p ?? "");
            string full = p.StartsWith("/") ? p : cwd + "/" + p;
            var parts = new List<string>();
            foreach (var s in full.Split('/')) if (s != "" && s != ".") parts.Add(s);
            return string.Join("/", parts);
        }

        void Serve(TcpClient c)
        {
            using (c)
            {
                var s = c.GetStream();
                var r = new StreamReader(s, Encoding.UTF8);
                // No BOM, CRLF line endings, and a flush after each reply, so every reply reaches
                // the client at once.
                var w = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                TcpListener pasv = null;
                string cwd = "";
                w.WriteLine("220 ready");
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    int sp = line.IndexOf(' ');
                    // The command is the text before the first space, in upper case; the argument
                    // is everything after it, so names that contain spaces stay whole.
                    string cmd = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant();
                    string arg = sp < 0 ? "" : line.Substring(sp + 1);
                    // All commands from all sessions run one at a time. Because Transfer also runs
                    // inside this lock, a transfer holds off the other sessions until its data
                    // connection closes.
                    lock (this)
                    {
                        switch (cmd)
                        {
                            // Any user name and any password are accepted.
                            case "USER": w.WriteLine("331 password"); break;
                            case "PASS": w.WriteLine("230 ok"); break;
                            case "PWD": w.WriteLine("257 \"/" + cwd + "\""); break;
                            case "CWD":
                                string d = Join(cwd, arg);
                                if (Dirs.Contains(d)) { cwd = d; w.WriteLine("250 ok"); } else w.WriteLine("550 no such directory");
                                break;
                            case "PASV":
                                // The port is sent as its high and low bytes, so port 50000
                                // becomes 195,80 (195 × 256 + 80).
                                pasv = new TcpListener(IPAddress.Loopback, 0); pasv.Start();
                                int port = ((IPEndPoint)pasv.LocalEndpoint).Port;
                                w.WriteLine("227 Entering Passive Mode (127,0,0,1," + (port / 256) + "," + (port % 256) + ")");
                                break;
                            case "SIZE":
                                byte[] f;
                                if (Files.TryGetValue(Join(cwd, arg), out f)) w.WriteLine("213 " + f.Length); else w.WriteLine("550 no such file");
                                break;
                            case "MKD": Dirs.Add(Join(cwd, arg)); w.WriteLine("257 created"); break;
                            case "DELE":
                                if (Files.Remove(Join(cwd, arg))) w.WriteLine("250 deleted"); else w.WriteLine("550 no such file");
                                break;
                            case "LIST":
                            case "NLST":
                            case "RETR":
                            case "STOR":
                                Transfer(cmd, Join(cwd, arg), w, pasv);
                                // One PASV serves one transfer, so every data command needs a new
                                // PASV first.
                                pasv = null;
                                break;
                            case "QUIT": w.WriteLine("221 bye"); return;
                            // Extended passive and active modes are refused, so only PASV is
                            // offered.
                            case "EPSV": case "EPRT": case "PORT": w.WriteLine("500 not here"); break;
                            // Any other command, such as TYPE, gets 200.
                            default: w.WriteLine("200 ok"); break;
                        }
                    }
                }
            }
        }

        void Transfer(string cmd, string path, StreamWriter w, TcpListener pasv)
        {
            if (pasv == null) { w.WriteLine("425 use PASV first"); return; }
            // Missing files and directories are refused before the 150 reply, and the unused
            // passive listener is closed.
            if (cmd == "RETR" && !Files.ContainsKey(path)) { w.WriteLine("550 no such file"); pasv.Stop(); return; }
            if ((cmd == "LIST" || cmd == "NLST") && !Dirs.Contains(path)) { w.WriteLine("550 no such directory"); pasv.Stop(); return; }
            w.WriteLine("150 opening data connection");
            // Blocks until the client connects to the passive port.
            using (var data = pasv.AcceptTcpClient())
            using (var ds = data.GetStream())
            {
                if (cmd == "STOR")
                {
                    // Reads until the client closes the data connection, replacing any earlier
                    // file at that path.
                    var ms = new MemoryStream(); ds.CopyTo(ms); Files[path] = ms.ToArray();
                }
                else if (cmd == "RETR")
                {
                    ds.Write(Files[path], 0, Files[path].Length);
                }
                else
                {
                    var sb = new StringBuilder();
                    string prefix = path == "" ? "" : path + "/";
                    // Lists only direct children: directories first, then files, each a single
                    // level below the prefix.
                    foreach (var d in Dirs)
                        if (d.StartsWith(prefix) && d.Length > prefix.Length && d.IndexOf('/', prefix.Length) < 0)
                            sb.Append(cmd == "NLST" ? d.Substring(prefix.Length) : Stamp.ToString("MM-dd-yy  hh:mmtt", System.Globalization.CultureInfo.InvariantCulture) + "       <DIR>          " + d.Substring(prefix.Length)).Append("\r\n");
                    foreach (var f in Files)
                        if (f.Key.StartsWith(prefix) && f.Key.IndexOf('/', prefix.Length) < 0)
                            sb.Append(cmd == "NLST" ? f.Key.Substring(prefix.Length) : Stamp.ToString("MM-dd-yy  hh:mmtt", System.Globalization.CultureInfo.InvariantCulture) + " " + f.Value.Length.ToString().PadLeft(20) + " " + f.Key.Substring(prefix.Length)).Append("\r\n");
                    var b = Encoding.UTF8.GetBytes(sb.ToString());
                    ds.Write(b, 0, b.Length);
                }
            }
            // The data connection is already closed by this point, so 226 follows the end of the
            // data.
            pasv.Stop();
            w.WriteLine("226 done");
        }

        /// <summary>
        /// Stops accepting new clients; sessions that are already open keep running on their own
        /// threads.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }

    /// <summary>
    /// A tiny SMTP server on 127.0.0.1 for the tests: accepts one message at a time and keeps its
    /// text.
    /// </summary>
    public sealed class LoopbackSmtp : IDisposable
    {
        /// <summary>
        /// Each entry holds the lines sent after DATA, up to the lone "." line, each ending in a
        /// newline.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public LoopbackSmtp()
        {
            listener.Start();
            // Serve runs on the accept thread, so a second client waits until the first one quits
            // or disconnects.
            new Thread(() => { try { while (true) Serve(listener.AcceptTcpClient()); } catch { } }) { IsBackground = true }.Start();
        }

        void Serve(TcpClient c)
        {
            using (c)
            {
                var s = c.GetStream();
                var r = new StreamReader(s, Encoding.UTF8);
                var w = new StreamWriter(s, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost ready");
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    // Only the first four characters are compared, so "MAIL FROM:<…>" and "RCPT
                    // TO:<…>" both fall through to 250 OK.
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (cmd == "EHLO") { w.WriteLine("250-localhost"); w.WriteLine("250 OK"); }
                    else if (cmd == "DATA")
                    {
                        w.WriteLine("354 go ahead");
                        var sb = new StringBuilder();
                        while ((line = r.ReadLine()) != null && line != ".") sb.AppendLine(line);
                        lock (Messages) Messages.Add(sb.ToString());
                        w.WriteLine("250 queued");
                    }
                    else if (cmd == "QUIT") { w.WriteLine("221 bye"); return; }
                    else w.WriteLine("250 OK");
                }
            }
        }

        /// <summary>
        /// Stops the listener, which ends the accept loop through its empty catch.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }
}
