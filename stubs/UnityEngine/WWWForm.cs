// Stand-in for the engine's WWWForm: it keeps the fields added and builds the body of the post
// from them, URL-encoded while it holds only text fields, multipart once binary data is added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class WWWForm
    {
        private readonly List<Field> fields = new List<Field>();
        private readonly string boundary = Guid.NewGuid().ToString("N");
        private bool containsFiles;

        private sealed class Field
        {
            public string name;
            public byte[] contents;
            public string fileName;
            public string mimeType;
        }

        public void AddField(string fieldName, string value)
        {
            AddField(fieldName, value, Encoding.UTF8);
        }

        public void AddField(string fieldName, string value, Encoding e)
        {
            fields.Add(new Field { name = fieldName, contents = e.GetBytes(value), mimeType = "text/plain; charset=\"" + e.WebName + "\"" });
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        public void AddBinaryData(string fieldName, byte[] contents)
        {
            AddBinaryData(fieldName, contents, null, null);
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            AddBinaryData(fieldName, contents, fileName, null);
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            containsFiles = true;
            // A null fileName stays null, so the part carries no filename. Unity's WWWForm names
            // it after the field instead, and gives PNG contents the image/png type.
            fields.Add(new Field { name = fieldName, contents = contents, fileName = fileName, mimeType = mimeType ?? "application/octet-stream" });
        }

        public Hashtable headers
        {
            get
            {
                var result = new Hashtable();
                result["Content-Type"] = containsFiles
                    ? "multipart/form-data; boundary=\"" + boundary + "\""
                    : "application/x-www-form-urlencoded";
                return result;
            }
        }

        public byte[] data
        {
            get
            {
                var body = new MemoryStream();
                Action<string> write = s =>
                {
                    var b = Encoding.UTF8.GetBytes(s);
                    body.Write(b, 0, b.Length);
                };
                if (!containsFiles)
                {
                    for (int i = 0; i < fields.Count; i++)
                        write((i > 0 ? "&" : "") + WWW.EscapeURL(fields[i].name) + "=" + WWW.EscapeBytes(fields[i].contents));
                    return body.ToArray();
                }
                foreach (var part in fields)
                {
                    write("--" + boundary + "\r\n");
                    write("Content-Type: " + part.mimeType + "\r\n");
                    write("Content-Disposition: form-data; name=\"" + part.name + "\"" + (part.fileName != null ? "; filename=\"" + part.fileName + "\"" : "") + "\r\n\r\n");
                    body.Write(part.contents, 0, part.contents.Length);
                    write("\r\n");
                }
                write("--" + boundary + "--\r\n");
                return body.ToArray();
            }
        }
    }
}
