// Stands in for Microsoft SQL Server: a small TDS 7.4 server on 127.0.0.1 for System.Data.SqlClient
// that hands the work to SQLite. It answers login, SQL batches, stored procedure calls (RPC, each
// procedure is the file Procedures/<name>.sql run with the call's parameters bound by name),
// transactions and attention; Tables/*.sql create the tables when it starts.
// Usage: dotnet SqlServerStandIn.dll <port> <database file>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// TDS TYPE_INFO: the type token with its maximum length, precision and scale.
    /// </summary>
    internal class ClE_TypeInfo
    {
        public byte Type;
        public int MaxLen;
        /// <summary>
        /// Every decimal result column goes out with precision 38, whatever the column declares,
        /// because ColumnType never sets a precision.
        /// </summary>
        public byte Precision = 38;
        public byte Scale;

        public ClE_TypeInfo(byte vrpType, int vrpMaxLen, byte vrpScale = 0) { Type = vrpType; MaxLen = vrpMaxLen; Scale = vrpScale; }

        public bool IsText => Type == 0xE7 || Type == 0xEF || Type == 0xA7 || Type == 0xAF;
        public bool IsBinary => Type == 0xA5 || Type == 0xAD;
        public bool IsPlp => (IsText || IsBinary) && MaxLen == 0xFFFF;
    }

    /// <summary>
    /// One parameter of an RPC request.
    /// </summary>
    internal class ClE_Parameter
    {
        public string Name;
        public bool Output;
        public ClE_TypeInfo Type;
        public object Value;
    }

    /// <summary>
    /// One result set of a statement: column names, declared SQLite types and the rows.
    /// </summary>
    internal class ClE_ResultSet
    {
        public string[] Names;
        public string[] Declared;
        public List<object[]> Rows = new List<object[]>();
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: dotnet SqlServerStandIn.dll <port> <database file>");
                return 2;
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string vrlConnectionString = new SqliteConnectionStringBuilder { DataSource = args[1], Pooling = false }.ToString();
            using (SqliteConnection vrlConnection = new SqliteConnection(vrlConnectionString))
            {
                vrlConnection.Open();
                using (SqliteCommand vrlCommand = vrlConnection.CreateCommand())
                {
                    vrlCommand.CommandText = "PRAGMA journal_mode=WAL;";
                    vrlCommand.ExecuteNonQuery();
                    string vrlTables = Path.Combine(AppContext.BaseDirectory, "Tables");
                    foreach (string vrlFile in Directory.Exists(vrlTables) ? Directory.GetFiles(vrlTables, "*.sql").OrderBy(f => f, StringComparer.Ordinal) : Enumerable.Empty<string>())
                    {
                        vrlCommand.CommandText = File.ReadAllText(vrlFile);
                        vrlCommand.ExecuteNonQuery();
                    }
                }
            }
            TcpListener vrlListener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            vrlListener.Start();
            Console.WriteLine("SQL Server stand-in: 127.0.0.1," + args[0] + ", database " + args[1]);
            while (true)
            {
                TcpClient vrlClient = vrlListener.AcceptTcpClient();
                Cl_TdsSession vrlSession = new Cl_TdsSession(vrlClient, vrlConnectionString);
                new Thread(vrlSession.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>
    /// One client connection: reads TDS messages, runs them on its own SQLite connection and answers.
    /// </summary>
    internal class Cl_TdsSession
    {
        /// <summary>
        /// Answers are cut into packets of this fixed size whatever size the client asked for at
        /// login, and no packet size change is ever announced to it.
        /// </summary>
        private const int cnsPacketSize = 4096;
        private static readonly byte[] cnsCollation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
        private static readonly CultureInfo cnsInvariant = CultureInfo.InvariantCulture;
        private static readonly DateTime cnsBase1900 = new DateTime(1900, 1, 1);
        private const string cnsDateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>
        /// Non-Unicode text parameters and columns are always read and written with code page 1250,
        /// whatever collation the client sends, whereas SQL Server takes the code page from each
        /// collation.
        /// </summary>
        private static Encoding Ansi => Encoding.GetEncoding(1250);

        private readonly TcpClient vrcClient;
        private readonly string vrcConnectionString;
        private NetworkStream vrcStream;
        private SqliteConnection vrcDatabase;
        private SqliteTransaction vrcTransaction;
        private long vrcTransactionId;
        private byte vrcPacketId;

        public Cl_TdsSession(TcpClient vrpClient, string vrpConnectionString)
        {
            vrcClient = vrpClient;
            vrcConnectionString = vrpConnectionString;
        }

        public void Run()
        {
            try
            {
                using (vrcClient)
                using (vrcDatabase = new SqliteConnection(vrcConnectionString))
                {
                    vrcDatabase.Open();
                    vrcStream = vrcClient.GetStream();
                    while (true)
                    {
                        byte[] vrlHeader = ReadExact(8);
                        byte vrlType = vrlHeader[0], vrlStatus = vrlHeader[1];
                        MemoryStream vrlBody = new MemoryStream();
                        while (true)
                        {
                            vrlBody.Write(ReadExact(((vrlHeader[2] << 8) | vrlHeader[3]) - 8));
                            if ((vrlHeader[1] & 1) != 0) break;
                            vrlHeader = ReadExact(8);
                        }
                        // A pooled connection handed out again is reset: an open transaction goes.
                        if ((vrlStatus & 0x08) != 0) EndTransaction(false);
                        Send(Answer(vrlType, new BinaryReader(new MemoryStream(vrlBody.ToArray()), Encoding.Unicode)));
                    }
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception vrlException) { Console.Error.WriteLine(vrlException); }
        }

        private byte[] ReadExact(int vrpCount)
        {
            byte[] vrlBuffer = new byte[vrpCount];
            for (int vrlRead = 0, vrlOffset = 0; vrlOffset < vrpCount; vrlOffset += vrlRead)
                if ((vrlRead = vrcStream.Read(vrlBuffer, vrlOffset, vrpCount - vrlOffset)) <= 0) throw new EndOfStreamException();
            return vrlBuffer;
        }

        private void Send(byte[] vrpMessage)
        {
            int vrlOffset = 0;
            do
            {
                int vrlLength = Math.Min(cnsPacketSize - 8, vrpMessage.Length - vrlOffset);
                bool vrlLast = vrlOffset + vrlLength >= vrpMessage.Length;
                byte[] vrlPacket = new byte[vrlLength + 8];
                vrlPacket[0] = 0x04;
                vrlPacket[1] = (byte)(vrlLast ? 1 : 0);
                vrlPacket[2] = (byte)(vrlPacket.Length >> 8);
                vrlPacket[3] = (byte)vrlPacket.Length;
                vrlPacket[6] = ++vrcPacketId;
                Array.Copy(vrpMessage, vrlOffset, vrlPacket, 8, vrlLength);
                vrcStream.Write(vrlPacket, 0, vrlPacket.Length);
                vrlOffset += vrlLength;
            } while (vrlOffset < vrpMessage.Length);
        }

        /// <summary>
        /// Builds the whole answer to one message; a failure becomes an ERROR token (SqlException on the client).
        /// </summary>
        private byte[] Answer(byte vrpType, BinaryReader vrpReader)
        {
            MemoryStream vrlStream = new MemoryStream();
            BinaryWriter vrlWriter = new BinaryWriter(vrlStream, Encoding.Unicode);
            try
            {
                switch (vrpType)
                {
                    case 0x12: PreLogin(vrlWriter); break;
                    case 0x10: Login(vrlWriter); break;
                    case 0x01: Batch(vrlWriter, vrpReader); break;
                    case 0x03: Rpc(vrlWriter, vrpReader); break;
                    case 0x0E: TransactionRequest(vrlWriter, vrpReader); break;
                    // An attention is answered only after the message before it has run to its
                    // end, because each connection handles its messages one after another. Nothing
                    // running is cancelled, unlike SQL Server.
                    case 0x06: Done(vrlWriter, 0xFD, 0x20, 0, 0); break;
                    default: throw new NotSupportedException("TDS message type 0x" + vrpType.ToString("X2") + " is not supported.");
                }
            }
            catch (Exception vrlException)
            {
                vrlStream.SetLength(0);
                string vrlMessage = vrlException is SqliteException vrlSqlite ? vrlSqlite.Message.Replace("SQLite Error " + vrlSqlite.SqliteErrorCode + ": ", "") : vrlException.Message;
                // A missing procedure file gets an error number of its own and every other failure
                // gets 50000. The client never sees SQL Server's number for the actual fault, such
                // as a constraint violation.
                Error(vrlWriter, vrlException is FileNotFoundException ? 2812 : 50000, vrlMessage);
                Done(vrlWriter, (byte)(vrpType == 0x03 ? 0xFE : 0xFD), 0x02, 0, 0);
            }
            vrlWriter.Flush();
            return vrlStream.ToArray();
        }

        private void PreLogin(BinaryWriter vrpWriter)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS: option headers, then their data.
            byte[] vrlData = { 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0 };
            int[][] vrlOptions = { new[] { 0, 0, 6 }, new[] { 1, 6, 1 }, new[] { 2, 7, 1 }, new[] { 3, 8, 0 }, new[] { 4, 8, 1 } };
            foreach (int[] vrlOption in vrlOptions)
            {
                int vrlOffset = vrlOptions.Length * 5 + 1 + vrlOption[1];
                vrpWriter.Write(new[] { (byte)vrlOption[0], (byte)(vrlOffset >> 8), (byte)vrlOffset, (byte)0, (byte)vrlOption[2] });
            }
            vrpWriter.Write((byte)0xFF);
            vrpWriter.Write(vrlData);
        }

        /// <summary>
        /// Login reads nothing from the client's login record, so any user name, password or
        /// database is accepted and no database change is reported. SQL Server checks the login and
        /// reports the database it switched to.
        /// </summary>
        private void Login(BinaryWriter vrpWriter)
        {
            EnvChange(vrpWriter, 7, cnsCollation, new byte[0]);
            const string cnsProgram = "Microsoft SQL Server";
            vrpWriter.Write((byte)0xAD);
            vrpWriter.Write((ushort)(1 + 4 + 1 + cnsProgram.Length * 2 + 4));
            vrpWriter.Write((byte)1);
            vrpWriter.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(vrpWriter, cnsProgram);
            vrpWriter.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(vrpWriter, 0xFD, 0, 0, 0);
        }

        private static void SkipAllHeaders(BinaryReader vrpReader)
        {
            vrpReader.BaseStream.Position = vrpReader.ReadInt32();
        }

        private void Batch(BinaryWriter vrpWriter, BinaryReader vrpReader)
        {
            SkipAllHeaders(vrpReader);
            string vrlSql = Encoding.Unicode.GetString(vrpReader.ReadBytes((int)(vrpReader.BaseStream.Length - vrpReader.BaseStream.Position)));
            List<ClE_ResultSet> vrlSets = Query(vrlSql, new List<ClE_Parameter>(), out int vrlAffected);
            WriteResultSets(vrpWriter, vrlSets, 0xFD);
            Done(vrpWriter, 0xFD, (ushort)(vrlAffected >= 0 ? 0x10 : 0), 0, Math.Max(vrlAffected, 0));
        }

        private void Rpc(BinaryWriter vrpWriter, BinaryReader vrpReader)
        {
            SkipAllHeaders(vrpReader);
            int vrlNameLength = vrpReader.ReadUInt16();
            string vrlName = null;
            if (vrlNameLength == 0xFFFF)
            {
                int vrlProcId = vrpReader.ReadUInt16();
                // Among the procedures called by number, only sp_executesql is served. SQL Server
                // also answers others such as sp_prepare or sp_execute.
                if (vrlProcId != 10) throw new NotSupportedException("Special procedure " + vrlProcId + " is not supported.");
            }
            else vrlName = Encoding.Unicode.GetString(vrpReader.ReadBytes(vrlNameLength * 2));
            vrpReader.ReadUInt16();
            List<ClE_Parameter> vrlParameters = new List<ClE_Parameter>();
            while (vrpReader.BaseStream.Position < vrpReader.BaseStream.Length)
            {
                ClE_Parameter vrlParameter = new ClE_Parameter { Name = BVarChar(vrpReader), Output = (vrpReader.ReadByte() & 1) != 0 };
                vrlParameter.Type = ReadTypeInfo(vrpReader);
                vrlParameter.Value = ReadValue(vrpReader, vrlParameter.Type);
                vrlParameters.Add(vrlParameter);
            }
            string vrlSql;
            List<ClE_Parameter> vrlBound = vrlParameters;
            if (vrlName == null)
            {
                // sp_executesql: the statement, the parameter declarations, then the parameters.
                vrlSql = Convert.ToString(vrlParameters[0].Value);
                vrlBound = vrlParameters.Skip(2).ToList();
            }
            else
            {
                vrlName = vrlName.Split('.').Last().Trim('[', ']');
                string vrlFolder = Path.Combine(AppContext.BaseDirectory, "Procedures");
                string vrlFile = Directory.Exists(vrlFolder) ? Directory.GetFiles(vrlFolder, "*.sql").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), vrlName, StringComparison.OrdinalIgnoreCase)) : null;
                // A stored procedure exists here only as a file in Procedures. The file is matched
                // by the last part of the name, without brackets and ignoring case, and is read
                // again on each call.
                if (vrlFile == null) throw new FileNotFoundException("Could not find stored procedure '" + vrlName + "'.");
                vrlSql = File.ReadAllText(vrlFile);
            }
            List<ClE_ResultSet> vrlSets = Query(vrlSql, vrlBound, out int vrlAffected);
            // With output parameters the last row returned gives their values and is no result.
            ClE_ResultSet vrlLastSet = vrlSets.LastOrDefault();
            object[] vrlLastRow = null;
            if (vrlParameters.Any(p => p.Output) && vrlLastSet != null && vrlLastSet.Rows.Count > 0)
            {
                vrlLastRow = vrlLastSet.Rows[vrlLastSet.Rows.Count - 1];
                vrlLastSet.Rows.RemoveAt(vrlLastSet.Rows.Count - 1);
                if (vrlLastSet.Rows.Count == 0) vrlSets.Remove(vrlLastSet);
            }
            WriteResultSets(vrpWriter, vrlSets, 0xFF);
            vrpWriter.Write((byte)0x79);
            vrpWriter.Write(0);
            for (int vrlIndex = 0; vrlIndex < vrlParameters.Count; vrlIndex++)
            {
                ClE_Parameter vrlParameter = vrlParameters[vrlIndex];
                if (!vrlParameter.Output) continue;
                object vrlValue = vrlParameter.Value;
                // An output parameter with no matching column in that last row is sent back with
                // the value the client passed in. The match is on the name without @, ignoring
                // case. SQL Server would return what the procedure assigned.
                int vrlColumn = vrlLastRow == null ? -1 : Array.FindIndex(vrlLastSet.Names, n => string.Equals(n, vrlParameter.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
                if (vrlColumn >= 0) vrlValue = vrlLastRow[vrlColumn];
                vrpWriter.Write((byte)0xAC);
                vrpWriter.Write((ushort)vrlIndex);
                BVarChar(vrpWriter, vrlParameter.Name);
                vrpWriter.Write((byte)1);
                vrpWriter.Write(0);
                vrpWriter.Write((ushort)1);
                WriteTypeInfo(vrpWriter, vrlParameter.Type);
                WriteValue(vrpWriter, vrlParameter.Type, vrlValue);
            }
            Done(vrpWriter, 0xFE, (ushort)(vrlAffected >= 0 ? 0x10 : 0), 0, Math.Max(vrlAffected, 0));
        }

        private void TransactionRequest(BinaryWriter vrpWriter, BinaryReader vrpReader)
        {
            SkipAllHeaders(vrpReader);
            int vrlRequest = vrpReader.ReadUInt16();
            byte[] vrlDescriptor = BitConverter.GetBytes(vrcTransactionId);
            switch (vrlRequest)
            {
                case 5:
                    // A begin request while a transaction is open keeps that transaction and only
                    // hands out a new descriptor, and then a single commit or rollback ends it.
                    // SQL Server nests transactions instead, and a commit of an inner one only
                    // lowers @@TRANCOUNT.
                    if (vrcTransaction == null) vrcTransaction = vrcDatabase.BeginTransaction();
                    vrlDescriptor = BitConverter.GetBytes(++vrcTransactionId);
                    EnvChange(vrpWriter, 8, vrlDescriptor, new byte[0]);
                    break;
                case 7:
                case 8:
                    EndTransaction(vrlRequest == 7);
                    EnvChange(vrpWriter, (byte)(vrlRequest == 7 ? 9 : 10), new byte[0], vrlDescriptor);
                    break;
                default:
                    throw new NotSupportedException("Transaction request " + vrlRequest + " is not supported.");
            }
            Done(vrpWriter, 0xFD, 0, 0, 0);
        }

        private void EndTransaction(bool vrpCommit)
        {
            if (vrcTransaction == null) return;
            if (vrpCommit) vrcTransaction.Commit(); else vrcTransaction.Rollback();
            vrcTransaction.Dispose();
            vrcTransaction = null;
        }

        /// <summary>
        /// Runs SQL in SQLite with the parameters bound by name (any other @name as NULL) and reads
        /// every result set.
        /// </summary>
        private List<ClE_ResultSet> Query(string vrpSql, List<ClE_Parameter> vrpParameters, out int vrpAffected)
        {
            List<ClE_ResultSet> vrlSets = new List<ClE_ResultSet>();
            using (SqliteCommand vrlCommand = vrcDatabase.CreateCommand())
            {
                vrlCommand.Transaction = vrcTransaction;
                // T-SQL N'...' literals and the dbo schema mean nothing to SQLite.
                vrpSql = Regex.Replace(vrpSql, @"(?<![\w'])N'", "'");
                vrpSql = Regex.Replace(vrpSql, @"(?i)\b(dbo|\[dbo\])\.", "");
                // Any @name the call does not supply is bound as NULL, where SQL Server fails with
                // an undeclared variable error. Names are matched ignoring case, and the SQL is
                // rewritten to the caller's spelling so that the exact-match binding below finds
                // them.
                vrlCommand.CommandText = Regex.Replace(vrpSql, @"@\w+", m => vrpParameters.FirstOrDefault(p => string.Equals(p.Name, m.Value, StringComparison.OrdinalIgnoreCase))?.Name ?? m.Value);
                foreach (string vrlName in Regex.Matches(vrlCommand.CommandText, @"@\w+").Select(m => m.Value).Distinct())
                    vrlCommand.Parameters.AddWithValue(vrlName, vrpParameters.FirstOrDefault(p => p.Name == vrlName)?.Value ?? DBNull.Value);
                using (SqliteDataReader vrlReader = vrlCommand.ExecuteReader())
                {
                    do
                    {
                        if (vrlReader.FieldCount == 0) continue;
                        ClE_ResultSet vrlSet = new ClE_ResultSet { Names = new string[vrlReader.FieldCount], Declared = new string[vrlReader.FieldCount] };
                        while (vrlReader.Read())
                        {
                            object[] vrlRow = new object[vrlReader.FieldCount];
                            vrlReader.GetValues(vrlRow);
                            vrlSet.Rows.Add(vrlRow);
                        }
                        for (int vrlIndex = 0; vrlIndex < vrlReader.FieldCount; vrlIndex++)
                        {
                            vrlSet.Names[vrlIndex] = vrlReader.GetName(vrlIndex);
                            try { vrlSet.Declared[vrlIndex] = vrlReader.GetDataTypeName(vrlIndex).ToUpperInvariant(); }
                            catch (Exception) { vrlSet.Declared[vrlIndex] = ""; }
                        }
                        vrlSets.Add(vrlSet);
                    } while (vrlReader.NextResult());
                    vrpAffected = vrlReader.RecordsAffected;
                }
            }
            return vrlSets;
        }

        private void WriteResultSets(BinaryWriter vrpWriter, List<ClE_ResultSet> vrpSets, byte vrpDoneToken)
        {
            foreach (ClE_ResultSet vrlSet in vrpSets)
            {
                // Column types are guessed from SQLite's declared types and from the values
                // actually returned, so the same query can report different types for different
                // rows. SQL Server reports the types the columns are declared with.
                ClE_TypeInfo[] vrlTypes = vrlSet.Names.Select((n, i) => ColumnType(vrlSet.Declared[i], vrlSet.Rows.Select(r => r[i]).Where(v => !(v is DBNull)).ToList())).ToArray();
                vrpWriter.Write((byte)0x81);
                vrpWriter.Write((ushort)vrlTypes.Length);
                for (int vrlIndex = 0; vrlIndex < vrlTypes.Length; vrlIndex++)
                {
                    vrpWriter.Write(0);
                    vrpWriter.Write((ushort)1);
                    WriteTypeInfo(vrpWriter, vrlTypes[vrlIndex]);
                    string vrlName = vrlSet.Names[vrlIndex];
                    BVarChar(vrpWriter, vrlName.Length > 128 ? vrlName.Substring(0, 128) : vrlName);
                }
                foreach (object[] vrlRow in vrlSet.Rows)
                {
                    vrpWriter.Write((byte)0xD1);
                    for (int vrlIndex = 0; vrlIndex < vrlTypes.Length; vrlIndex++) WriteValue(vrpWriter, vrlTypes[vrlIndex], vrlRow[vrlIndex]);
                }
                Done(vrpWriter, vrpDoneToken, 0x11, 0xC1, vrlSet.Rows.Count);
            }
        }

        /// <summary>
        /// The column's TDS type: from its declared SQLite type where every value fits it, else from
        /// the values themselves (NULL-only columns as NVARCHAR).
        /// </summary>
        private static ClE_TypeInfo ColumnType(string vrpDeclared, List<object> vrpValues)
        {
            int vrlLongest = vrpValues.Select(v => v is byte[] b ? b.Length : v is string s ? s.Length * 2 : 0).DefaultIfEmpty(0).Max();
            int vrlVarLength = vrlLongest > 8000 ? 0xFFFF : 8000;
            byte vrlScale = (byte)vrpValues.Select(v => v is double || v is long ? (decimal.GetBits(Convert.ToDecimal(v, cnsInvariant))[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max();
            List<ClE_TypeInfo> vrlCandidates = new List<ClE_TypeInfo>();
            string vrlDeclared = vrpValues.Count == 0 && vrpDeclared == "BLOB" ? "" : vrpDeclared;
            if (vrlDeclared.Contains("BIT") || vrlDeclared.Contains("BOOL")) vrlCandidates.Add(new ClE_TypeInfo(0x68, 1));
            else if (vrlDeclared.Contains("TINYINT")) vrlCandidates.Add(new ClE_TypeInfo(0x26, 1));
            else if (vrlDeclared.Contains("SMALLINT")) vrlCandidates.Add(new ClE_TypeInfo(0x26, 2));
            else if (vrlDeclared.Contains("BIGINT")) vrlCandidates.Add(new ClE_TypeInfo(0x26, 8));
            else if (vrlDeclared.Contains("INT")) vrlCandidates.Add(new ClE_TypeInfo(0x26, 4));
            else if (vrlDeclared.Contains("DATE") || vrlDeclared.Contains("TIME")) vrlCandidates.Add(new ClE_TypeInfo(0x6F, 8));
            else if (vrlDeclared.Contains("DEC") || vrlDeclared.Contains("NUM") || vrlDeclared.Contains("MONEY")) vrlCandidates.Add(new ClE_TypeInfo(0x6A, 17, vrlScale));
            else if (vrlDeclared.Contains("FLOA") || vrlDeclared.Contains("DOUB")) vrlCandidates.Add(new ClE_TypeInfo(0x6D, 8));
            else if (vrlDeclared.Contains("BLOB") || vrlDeclared.Contains("BINARY") || vrlDeclared.Contains("IMAGE")) vrlCandidates.Add(new ClE_TypeInfo(0xA5, vrlVarLength));
            else if (vrlDeclared.Contains("CHAR") || vrlDeclared.Contains("TEXT") || vrlDeclared.Contains("CLOB")) vrlCandidates.Add(new ClE_TypeInfo(0xE7, vrlVarLength));
            if (vrpValues.Any(v => v is byte[])) vrlCandidates.Add(new ClE_TypeInfo(0xA5, vrlVarLength));
            else if (vrpValues.Any(v => v is double)) vrlCandidates.Add(new ClE_TypeInfo(0x6A, 17, vrlScale));
            else if (vrpValues.Any(v => v is long) && !vrpValues.Any(v => v is string)) vrlCandidates.AddRange(new[] { new ClE_TypeInfo(0x26, 4), new ClE_TypeInfo(0x26, 8) });
            vrlCandidates.Add(new ClE_TypeInfo(0xE7, vrlVarLength));
            return vrlCandidates.First(t => vrpValues.All(v => Fits(t, v)));
        }

        private static bool Fits(ClE_TypeInfo vrpType, object vrpValue)
        {
            try { WriteValue(new BinaryWriter(Stream.Null), vrpType, vrpValue); return true; }
            catch (Exception) { return false; }
        }

        private static ClE_TypeInfo ReadTypeInfo(BinaryReader vrpReader)
        {
            ClE_TypeInfo vrlType = new ClE_TypeInfo(vrpReader.ReadByte(), 0);
            switch (vrlType.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F:
                    vrlType.MaxLen = vrpReader.ReadByte(); break;
                case 0x6A: case 0x6C:
                    vrlType.MaxLen = vrpReader.ReadByte(); vrlType.Precision = vrpReader.ReadByte(); vrlType.Scale = vrpReader.ReadByte(); break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    vrlType.MaxLen = vrpReader.ReadUInt16(); vrpReader.ReadBytes(5); break;
                case 0xA5: case 0xAD:
                    vrlType.MaxLen = vrpReader.ReadUInt16(); break;
                case 0x22: case 0x23: case 0x63:
                    vrlType.MaxLen = vrpReader.ReadInt32(); if (vrlType.Type != 0x22) vrpReader.ReadBytes(5); break;
                default:
                    throw new NotSupportedException("Parameter type 0x" + vrlType.Type.ToString("X2") + " is not supported.");
            }
            return vrlType;
        }

        /// <summary>
        /// Reads a parameter value as SQLite keeps it: integers (bit as 0/1), reals, text (dates as
        /// 'yyyy-MM-dd HH:mm:ss.fff'), blobs or DBNull.
        /// </summary>
        private static object ReadValue(BinaryReader vrpReader, ClE_TypeInfo vrpType)
        {
            byte[] vrlBytes;
            if (vrpType.IsPlp)
            {
                if (vrpReader.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                MemoryStream vrlChunks = new MemoryStream();
                for (int vrlLength; (vrlLength = vrpReader.ReadInt32()) != 0;) vrlChunks.Write(vrpReader.ReadBytes(vrlLength));
                vrlBytes = vrlChunks.ToArray();
            }
            else if (vrpType.IsText || vrpType.IsBinary)
            {
                int vrlLength = vrpReader.ReadUInt16();
                if (vrlLength == 0xFFFF) return DBNull.Value;
                vrlBytes = vrpReader.ReadBytes(vrlLength);
            }
            else if (vrpType.Type == 0x22 || vrpType.Type == 0x23 || vrpType.Type == 0x63)
            {
                int vrlLength = vrpReader.ReadInt32();
                if (vrlLength == -1) return DBNull.Value;
                vrlBytes = vrpReader.ReadBytes(vrlLength);
            }
            else
            {
                int vrlLength = vrpReader.ReadByte();
                if (vrlLength == 0) return DBNull.Value;
                vrlBytes = vrpReader.ReadBytes(vrlLength);
            }
            int vrlSize = vrlBytes.Length;
            switch (vrpType.Type)
            {
                case 0xA7: case 0xAF: case 0x23: return Ansi.GetString(vrlBytes);
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(vrlBytes);
                case 0xA5: case 0xAD: case 0x22: return vrlBytes;
                case 0x26: return vrlSize == 1 ? vrlBytes[0] : vrlSize == 2 ? BitConverter.ToInt16(vrlBytes) : vrlSize == 4 ? BitConverter.ToInt32(vrlBytes) : BitConverter.ToInt64(vrlBytes);
                case 0x68: return (long)(vrlBytes[0] != 0 ? 1 : 0);
                case 0x6D: return vrlSize == 4 ? BitConverter.ToSingle(vrlBytes) : BitConverter.ToDouble(vrlBytes);
                case 0x6A: case 0x6C:
                    return (double)new decimal(BitConverter.ToInt32(vrlBytes, 1), vrlSize > 5 ? BitConverter.ToInt32(vrlBytes, 5) : 0, vrlSize > 9 ? BitConverter.ToInt32(vrlBytes, 9) : 0, vrlBytes[0] == 0, vrpType.Scale);
                case 0x6F:
                    DateTime vrlDate = vrlSize == 8 ? cnsBase1900.AddDays(BitConverter.ToInt32(vrlBytes)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(vrlBytes, 4) * 10 / 3.0))
                        : cnsBase1900.AddDays(BitConverter.ToUInt16(vrlBytes)).AddMinutes(BitConverter.ToUInt16(vrlBytes, 2));
                    return vrlDate.ToString(cnsDateFormat, cnsInvariant);
            }
            throw new NotSupportedException("Parameter type 0x" + vrpType.Type.ToString("X2") + " is not supported.");
        }

        private static void WriteTypeInfo(BinaryWriter vrpWriter, ClE_TypeInfo vrpType)
        {
            vrpWriter.Write(vrpType.Type);
            if (vrpType.Type == 0x6A || vrpType.Type == 0x6C) vrpWriter.Write(new[] { (byte)vrpType.MaxLen, vrpType.Precision, vrpType.Scale });
            else if (vrpType.IsText || vrpType.IsBinary) vrpWriter.Write((ushort)vrpType.MaxLen);
            else vrpWriter.Write((byte)vrpType.MaxLen);
            if (vrpType.IsText) vrpWriter.Write(cnsCollation);
        }

        /// <summary>
        /// Writes a SQLite value in the form of a TDS type, converting it; throws when it does not fit.
        /// </summary>
        private static void WriteValue(BinaryWriter vrpWriter, ClE_TypeInfo vrpType, object vrpValue)
        {
            bool vrlNull = vrpValue == null || vrpValue is DBNull;
            if (vrpType.IsText || vrpType.IsBinary)
            {
                byte[] vrlBytes = vrlNull ? null : vrpType.IsBinary ? (byte[])vrpValue
                    : (vrpType.Type == 0xA7 || vrpType.Type == 0xAF ? Ansi : Encoding.Unicode).GetBytes(Text(vrpValue));
                if (vrpType.IsPlp)
                {
                    vrpWriter.Write(vrlNull ? ulong.MaxValue : (ulong)vrlBytes.Length);
                    if (vrlNull) return;
                    if (vrlBytes.Length > 0) { vrpWriter.Write(vrlBytes.Length); vrpWriter.Write(vrlBytes); }
                    vrpWriter.Write(0);
                    return;
                }
                if (!vrlNull && vrlBytes.Length > vrpType.MaxLen) throw new OverflowException("Value too long for its column or parameter.");
                vrpWriter.Write((ushort)(vrlNull ? 0xFFFF : vrlBytes.Length));
                if (!vrlNull) vrpWriter.Write(vrlBytes);
                return;
            }
            if (vrlNull) { vrpWriter.Write((byte)0); return; }
            switch (vrpType.Type)
            {
                case 0x26:
                    long vrlInteger = vrpValue is double || vrpValue is string ? (long)Convert.ToDecimal(vrpValue, cnsInvariant) : Convert.ToInt64(vrpValue, cnsInvariant);
                    if (vrlInteger != Convert.ToDecimal(vrpValue, cnsInvariant)) throw new InvalidCastException();
                    vrpWriter.Write((byte)vrpType.MaxLen);
                    if (vrpType.MaxLen == 1) vrpWriter.Write(checked((byte)vrlInteger));
                    else if (vrpType.MaxLen == 2) vrpWriter.Write(checked((short)vrlInteger));
                    else if (vrpType.MaxLen == 4) vrpWriter.Write(checked((int)vrlInteger));
                    else vrpWriter.Write(vrlInteger);
                    return;
                case 0x68:
                    vrpWriter.Write((byte)1);
                    vrpWriter.Write((byte)(vrpValue is string s && bool.TryParse(s, out bool b) ? (b ? 1 : 0) : Convert.ToDecimal(vrpValue, cnsInvariant) != 0 ? 1 : 0));
                    return;
                case 0x6D:
                    double vrlDouble = Convert.ToDouble(vrpValue, cnsInvariant);
                    vrpWriter.Write((byte)vrpType.MaxLen);
                    if (vrpType.MaxLen == 4) vrpWriter.Write((float)vrlDouble); else vrpWriter.Write(vrlDouble);
                    return;
                case 0x6A: case 0x6C:
                    decimal vrlDecimal = Math.Round(Convert.ToDecimal(vrpValue, cnsInvariant), vrpType.Scale);
                    int[] vrlBits = decimal.GetBits(vrlDecimal);
                    BigInteger vrlMantissa = (((BigInteger)(uint)vrlBits[2] << 64) | ((BigInteger)(uint)vrlBits[1] << 32) | (uint)vrlBits[0]) * BigInteger.Pow(10, vrpType.Scale - ((vrlBits[3] >> 16) & 0xFF));
                    byte[] vrlDigits = new byte[vrpType.MaxLen - 1];
                    vrlMantissa.ToByteArray(true).CopyTo(vrlDigits, 0);
                    vrpWriter.Write((byte)vrpType.MaxLen);
                    vrpWriter.Write((byte)(vrlDecimal < 0 ? 0 : 1));
                    vrpWriter.Write(vrlDigits);
                    return;
                case 0x6F:
                    DateTime vrlDate = Date(vrpValue);
                    vrpWriter.Write((byte)vrpType.MaxLen);
                    if (vrpType.MaxLen == 4) { vrpWriter.Write(checked((ushort)(vrlDate - cnsBase1900).Days)); vrpWriter.Write((ushort)vrlDate.TimeOfDay.TotalMinutes); return; }
                    vrpWriter.Write((vrlDate.Date - cnsBase1900).Days);
                    vrpWriter.Write((uint)Math.Round(vrlDate.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    return;
            }
            throw new NotSupportedException("Type 0x" + vrpType.Type.ToString("X2") + " is not supported.");
        }

        private static string Text(object vrpValue) => vrpValue is double d ? d.ToString("R", cnsInvariant) : Convert.ToString(vrpValue, cnsInvariant);

        private static DateTime Date(object vrpValue) => vrpValue is DateTime d ? d : DateTime.Parse((string)vrpValue, cnsInvariant);

        private static void BVarChar(BinaryWriter vrpWriter, string vrpText)
        {
            vrpWriter.Write((byte)vrpText.Length);
            vrpWriter.Write(Encoding.Unicode.GetBytes(vrpText));
        }

        private static string BVarChar(BinaryReader vrpReader) => Encoding.Unicode.GetString(vrpReader.ReadBytes(vrpReader.ReadByte() * 2));

        private static void EnvChange(BinaryWriter vrpWriter, byte vrpType, byte[] vrpNew, byte[] vrpOld)
        {
            vrpWriter.Write((byte)0xE3);
            vrpWriter.Write((ushort)(3 + vrpNew.Length + vrpOld.Length));
            vrpWriter.Write(vrpType);
            vrpWriter.Write((byte)vrpNew.Length);
            vrpWriter.Write(vrpNew);
            vrpWriter.Write((byte)vrpOld.Length);
            vrpWriter.Write(vrpOld);
        }

        private static void Done(BinaryWriter vrpWriter, byte vrpToken, ushort vrpStatus, ushort vrpCommand, long vrpCount)
        {
            vrpWriter.Write(vrpToken);
            vrpWriter.Write(vrpStatus);
            vrpWriter.Write(vrpCommand);
            vrpWriter.Write(vrpCount);
        }

        private static void Error(BinaryWriter vrpWriter, int vrpNumber, string vrpMessage)
        {
            // Every error goes out with state 1, severity 16 and line number 1, and its text is
            // cut to 2000 characters. SQL Server reports the real values.
            if (vrpMessage.Length > 2000) vrpMessage = vrpMessage.Substring(0, 2000);
            const string cnsServer = "SqlServerStandIn";
            vrpWriter.Write((byte)0xAA);
            vrpWriter.Write((ushort)(4 + 1 + 1 + 2 + vrpMessage.Length * 2 + 1 + cnsServer.Length * 2 + 1 + 4));
            vrpWriter.Write(vrpNumber);
            vrpWriter.Write((byte)1);
            vrpWriter.Write((byte)16);
            vrpWriter.Write((ushort)vrpMessage.Length);
            vrpWriter.Write(Encoding.Unicode.GetBytes(vrpMessage));
            BVarChar(vrpWriter, cnsServer);
            vrpWriter.Write((byte)0);
            vrpWriter.Write(1);
        }
    }
}
