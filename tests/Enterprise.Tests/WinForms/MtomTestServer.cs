/*
 * Runs a loopback HttpListener on a background thread that parses each MTOM request into a Call
 * and gets the test's Answer for it from the constructor's delegate. It writes that answer back as
 * a multipart/related SOAP 1.1 message and then adds the Call to Calls for the test to take. Read
 * splits the request body at its boundary with the byte search IndexOf, taking the first part as
 * the envelope and the rest as attachments keyed by Content-ID; WritePart builds each answer's
 * parts. Dispose closes the listener, which ends the serving loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace Enterprise.Tests
{
    /// <summary>
    /// A small SOAP 1.1 service on 127.0.0.1 that speaks MTOM as the file service does: it reads each
    /// multipart/related request (the XML part and its XOP attachments) and answers with the envelope
    /// body the test gives, whose binary content travels as an attachment.
    /// </summary>
    public sealed class MtomTestServer : IDisposable
    {
        /// <summary>
        /// One parsed request: the URL path, the last child element of the SOAP body, and the
        /// attachments keyed by Content-ID without angle brackets.
        /// </summary>
        public class Call
        {
            public string Path;
            public XElement Operation;
            public Dictionary<string, byte[]> Attachments = new Dictionary<string, byte[]>();

            /// <summary>
            /// The text of the named argument element.
            /// </summary>
            public string Arg(string name)
            {
                // Arguments are looked up by unqualified name; when the element is missing,
                // Element returns null and reading Value throws a NullReferenceException.
                return Operation.Element(name).Value;
            }

            /// <summary>
            /// The bytes of the named argument: its XOP attachment, or its base64 text.
            /// </summary>
            public byte[] Bytes(string name)
            {
                // Example: an argument holding an xop:Include with href cid:abc%40x loses the cid:
                // prefix and is unescaped to the key abc@x; without an Include, the element's text
                // is decoded as base64.
                XElement include = Operation.Element(name).Element(XName.Get("Include", "http://www.w3.org/2004/08/xop/include"));
                if (include == null)
                    return Convert.FromBase64String(Operation.Element(name).Value);
                string id = Uri.UnescapeDataString(include.Attribute("href").Value.Substring("cid:".Length));
                return Attachments[id];
            }
        }

        /// <summary>
        /// What the service answers: the body XML, and the bytes that its &lt;xop:Include href="cid:data"/&gt;
        /// stands for (or null).
        /// </summary>
        public class Answer
        {
            public string Body;
            public byte[] Data;
        }

        /// <summary>
        /// The service namespace in which Returns wraps each response element.
        /// </summary>
        public const string Namespace = "http://ws.upload.comn.cmn.safe.jaldetro/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Func<Call, Answer> answer;
        /// <summary>
        /// Filled by the serving thread after each answer is written; tests take from it with a
        /// timeout.
        /// </summary>
        public readonly BlockingCollection<Call> Calls = new BlockingCollection<Call>();
        public readonly string Address;

        public MtomTestServer(Func<Call, Answer> answer)
        {
            this.answer = answer;
            int port = TestHttpServer.FreePort();
            Address = "http://127.0.0.1:" + port + "/webservices/COMN.JALDETROMtom";
            // The prefix covers the whole port, so any path is accepted and kept in Call.Path,
            // while Address adds the path the client posts to.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                // Closing the listener makes GetContext throw, which ends the thread.
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }

                var body = new MemoryStream();
                // The whole body is read into memory first, because Read works on it as one byte
                // array.
                ctx.Request.InputStream.CopyTo(body);
                Call call;
                Answer reply;
                try
                {
                    call = Read(ctx.Request.ContentType, body.ToArray());
                    call.Path = ctx.Request.Url.AbsolutePath;
                    // An exception from the test's delegate takes the same 400 path as a parse
                    // failure, and that call is never added to Calls, so a waiting TryTake times
                    // out.
                    reply = answer(call);
                }
                catch (Exception e)
                {
                    // A request the test did not expect fails at once instead of leaving the client waiting.
                    ctx.Response.StatusCode = 400;
                    byte[] text = Encoding.UTF8.GetBytes(e.ToString());
                    ctx.Response.OutputStream.Write(text, 0, text.Length);
                    ctx.Response.Close();
                    continue;
                }
                // A new boundary for each answer makes a clash with the attachment bytes unlikely.
                string boundary = "uuid:" + Guid.NewGuid();
                var output = new MemoryStream();
                // The root part's Content-ID matches the start parameter of the Content-Type set
                // below, which names it as the part the client reads first.
                WritePart(output, boundary, "application/xop+xml; charset=utf-8; type=\"text/xml\"", "<root.message@test>",
                    Encoding.UTF8.GetBytes("<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body>" + reply.Body + "</S:Body></S:Envelope>"));
                // The attachment's Content-ID <data> is what an answer's href cid:data refers to.
                if (reply.Data != null)
                    WritePart(output, boundary, "application/octet-stream", "<data>", reply.Data);
                // The closing delimiter is the boundary followed by two dashes.
                byte[] end = Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");
                output.Write(end, 0, end.Length);

                // SOAP 1.1 over HTTP sends faults with status 500, which tells the client to read
                // the body as a fault.
                if (reply.Body.Contains(":Fault"))
                    ctx.Response.StatusCode = 500;
                ctx.Response.ContentType = "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary
                    + "\"; start=\"<root.message@test>\"; start-info=\"text/xml\"";
                ctx.Response.OutputStream.Write(output.ToArray(), 0, (int)output.Length);
                ctx.Response.Close();
                // The call is added only after Close, so the client can already have its answer
                // while the call is not yet in Calls.
                Calls.Add(call);
            }
        }

        /// <summary>
        /// Each part is the dash-prefixed boundary, its headers, a blank line, the raw bytes and a
        /// CRLF; Read on the receiving side counts that CRLF as part of the next delimiter.
        /// </summary>
        private static void WritePart(Stream output, string boundary, string contentType, string id, byte[] content)
        {
            byte[] head = Encoding.ASCII.GetBytes("--" + boundary + "\r\nContent-Type: " + contentType
                + "\r\nContent-Transfer-Encoding: binary\r\nContent-ID: " + id + "\r\n\r\n");
            output.Write(head, 0, head.Length);
            output.Write(content, 0, content.Length);
            output.Write(new byte[] { 13, 10 }, 0, 2);
        }

        private static Call Read(string contentType, byte[] body)
        {
            var call = new Call();
            // The boundary is in the HTTP header; Mono's client writes it in MIME headers at the top of the body.
            Regex boundaryParameter = new Regex("boundary=\"?([^\";\r\n]+)\"?");
            // The pattern takes the value up to a quote, semicolon or line end, so both
            // boundary="x" and boundary=x; give x; the fallback searches only the first 1024 bytes
            // of the body.
            Match found = boundaryParameter.Match(contentType);
            if (!found.Success)
                found = boundaryParameter.Match(Encoding.ASCII.GetString(body, 0, Math.Min(body.Length, 1024)));
            string boundary = found.Groups[1].Value;
            byte[] marker = Encoding.ASCII.GetBytes("--" + boundary);
            int at = IndexOf(body, marker, 0);
            XElement root = null;
            while (at >= 0)
            {
                int start = at + marker.Length;
                // Two dashes right after a boundary mark the closing delimiter, after which
                // nothing more is read.
                if (body[start] == '-' && body[start + 1] == '-')
                    break;
                int next = IndexOf(body, marker, start);
                // Headers run from just after the boundary to the first blank line, and the
                // content starts four bytes after it.
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                string headers = Encoding.ASCII.GetString(body, start, headersEnd - start);
                int contentStart = headersEnd + 4;
                // The content ends two bytes before the next delimiter, which drops the CRLF that
                // precedes it: with the delimiter at 100 and content from 60, it takes 38 bytes,
                // 60 through 97.
                byte[] content = new byte[next - 2 - contentStart];
                Array.Copy(body, contentStart, content, 0, content.Length);

                string id = Regex.Match(headers, "Content-ID:\\s*<([^>]+)>", RegexOptions.IgnoreCase).Groups[1].Value;
                // The first part is taken as the XML envelope and every later part as an
                // attachment keyed by its Content-ID.
                if (root == null)
                    root = XElement.Parse(Encoding.UTF8.GetString(content));
                else
                    call.Attachments[id] = content;
                at = next;
            }

            XElement soapBody = root.Element(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/"));
            // The loop keeps the last child of Body, which for a request with one operation
            // element is that element.
            foreach (XElement operation in soapBody.Elements())
                call.Operation = operation;
            return call;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            // A plain byte-by-byte search that returns -1 when the pattern does not occur from the
            // given position, or is longer than what remains; for example, a 2-byte pattern in 5
            // bytes is tried at positions 0 to 3.
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked GetContext in Serve throw, so the thread
            // returns.
            listener.Close();
        }
    }
}
