/*
 * Saves objects of a type T to XML files with XmlSerializer and reads them back, using UTF-8
 * without a byte order mark. Saving goes through CustumXmlWriter, a wrapper that forwards every
 * call to an inner XmlWriter. Before a start element whose name matches a public property of T
 * carrying XmlCommentAttribute, it writes that attribute's text as XML comments. Reading a missing
 * file returns a fresh instance instead of failing, and getFilePath resolves a name against the
 * folder of the calling assembly.
 */
using IGBTSim.Bean.Control;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IGBTSim.Util
{
    /// <summary>
    /// .Xmlファイルへ読み込み・書き込み可能なクラスです。
    /// </summary>
    class XmlHelper
    {
        /// <summary>
        /// Xmlを実行ファイルのあるディレクトリから取得したい場合はこのメソッドを利用してください。
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string getFilePath(string filename)
        {
            // GetCallingAssembly names the assembly of the method that called getFilePath, and the
            // file name is joined to the folder holding that assembly's file.
            Assembly callingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            return Path.Combine(System.IO.Directory.GetParent(callingAssembly.Location).FullName, filename);
        }

        /// <summary>
        /// UTF-8 without a byte order mark, shared by save and read so both use the same encoding.
        /// </summary>
        private static readonly Encoding encode = new UTF8Encoding(false);

        /// <summary>
        /// Xmlへ保存する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filepath"></param>
        /// <param name="item"></param>
        public static void save<T>(string filepath, T item)
        {
            XmlSerializer xs = null;
            XmlWriter xw = null;
            FileInfo fileinfo = null;
            try
            {
                fileinfo = new FileInfo(filepath);
                // Missing folders are created, parents included, before the file is opened.
                if (!fileinfo.Directory.Exists)
                {
                    fileinfo.Directory.Create();
                }

                xs = new XmlSerializer(typeof(T));
                // The wrapping writer is used so that properties of T marked with
                // XmlCommentAttribute get comments above their elements.
                xw = CustumXmlWriter<T>.Create(fileinfo.FullName, new XmlWriterSettings
                {
                    Indent = true,
                    Encoding = encode
                });
                xs.Serialize(xw, item);
            }
            finally
            {
                // Closing in finally flushes and releases the file even when serialization throws;
                // the exception still reaches the caller.
                if (xw != null) { xw.Close(); xw = null; }
                xs = null;
                fileinfo = null;
            }
        }

        /// <summary>
        /// Xmlから読み込み・取得する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static T read<T>(string filepath)
        {
            XmlSerializer xs = null;
            StreamReader sr = null;
            FileInfo fileinfo = null;
            try
            {
                fileinfo = new FileInfo(filepath);
                if (!fileinfo.Exists)
                {
                    // A missing file yields a new default instance; T needs a public parameterless
                    // constructor, which XmlSerializer requires as well.
                    return Activator.CreateInstance<T>();
                }

                xs = new XmlSerializer(typeof(T));
                // The reader decodes text as UTF-8, unless a byte order mark overrides it, before
                // the serializer sees it, so an encoding named in the XML declaration is not used.
                sr = new StreamReader(fileinfo.FullName, encode);

                return (T)xs.Deserialize(sr);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                sr = null;
                xs = null;
                fileinfo = null;
            }
        }


        /// <summary>
        /// XmlWriterクラスの書き込みをハンドリングする。
        /// プロパティにXmlCommentAttribute属性のValueにセットされている文字列をXmlファイル内にコメントとして記述する。
        /// </summary>
        /// <typeparam name="T">シリアライズ対象の型</typeparam>
        public class CustumXmlWriter<T> : System.Xml.XmlWriter
        {
            /// <summary>
            /// Holds the public properties of T only. Matching is by name against every start
            /// element at any depth, so a nested element sharing a property name also gets the
            /// comments, while a property renamed through XmlElement does not.
            /// </summary>
            private PropertyInfo[] properties;
            private PropertyInfo[] Properties
            {
                get { return properties; }
                set { properties = value; }
            }

            /// <summary>
            /// XmlWriterを生成する
            /// </summary>
            /// <param name="outputFileName"></param>
            /// <param name="settings"></param>
            /// <returns></returns>
            public static XmlWriter Create(string outputFileName, XmlWriterSettings settings)
            {
                return new CustumXmlWriter<T>(outputFileName, settings);
            }

            private XmlWriter inner = null;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="outputFileName"></param>
            /// <param name="settings"></param>
            public CustumXmlWriter(string outputFileName, XmlWriterSettings settings)
            {
                // プロパティを取得しておく
                this.Properties = typeof(T).GetProperties();

                // The output file is created or overwritten as soon as the writer is constructed.
                inner = XmlWriter.Create(outputFileName, settings);
            }

            /// <summary>
            /// デストラクタ
            /// </summary>
            ~CustumXmlWriter()
            {
                Close();
            }

            /// <summary>
            /// 自身が持つXmlWriterのクローズ処理を実行する。
            /// </summary>
            public override void Close()
            {
                // inner is set to null, so a second Close, including the one from the finalizer,
                // does nothing; any other member called afterwards throws NullReferenceException.
                if (inner != null)
                {
                    inner.Close();
                    inner = null;
                }
            }

            #region ※要素が追加されて初めて実行される処理。

            /// <summary>
            /// <para>Xmlの書き込み時に要素名に対応するプロパティのXmlCommentAttribute属性有無を判断する。</para>
            /// <para>アリの場合は属性のValueをコメントとして記述してから要素を書き込む。</para>
            /// <para>ナシの場合はそのまま要素を書き込む。</para>
            /// </summary>
            /// <param name="prefix"></param>
            /// <param name="localName"></param>
            /// <param name="ns"></param>
            public override void WriteStartElement(string prefix, string localName, string ns)
            {
                // Linear scan per element: the first property with a matching name and the
                // attribute decides, and then the loop stops.
                foreach (var property in this.Properties)
                {
                    if (property.Name == localName && property.IsDefined(typeof(XmlHelper.XmlCommentAttribute), false))
                    {
                        // propertyのコメント値を取得
                        List<XmlHelper.XmlCommentAttribute> cAttributes = property.GetCustomAttributes(typeof(XmlHelper.XmlCommentAttribute), false).Cast<XmlHelper.XmlCommentAttribute>().Reverse<XmlHelper.XmlCommentAttribute>().ToList();
                        foreach (var cattribute in cAttributes)
                        {
                            // コメント記述
                            WriteComment(cattribute.Value);
                        }
                        break;
                    }
                }
                // 要素の書き込み
                inner.WriteStartElement(prefix, localName, ns);
            }

            /// <summary>
            /// Xmlの一行目にVersionを記述する。内部のXmlWriterへ委譲する。
            /// </summary>
            /// <param name="standalone"></param>
            public override void WriteStartDocument(bool standalone)
            {
                // Forwarded so the inner writer emits the declaration carrying the standalone
                // value.
                inner.WriteStartDocument(standalone);
            }

            #endregion

            #region 継承した通常処理

            /// <summary>
            /// The remaining members forward to inner unchanged. XmlWriter helpers not overridden
            /// here, such as WriteElementString, call these overrides, so their elements also pass
            /// through the comment check.
            /// </summary>
            public override void WriteStartAttribute(string prefix, string localName, string ns)
            {
                inner.WriteStartAttribute(prefix, localName, ns);
            }

            public override void WriteStartDocument()
            {
                inner.WriteStartDocument();
            }

            public override void WriteRaw(string data)
            {
                inner.WriteRaw(data);
            }

            public override void WriteRaw(char[] buffer, int index, int count)
            {
                inner.WriteRaw(buffer, index, count);
            }

            public override void WriteProcessingInstruction(string name, string text)
            {
                inner.WriteProcessingInstruction(name, text);
            }

            public override void WriteFullEndElement()
            {
                inner.WriteFullEndElement();
            }

            public override void WriteEntityRef(string name)
            {
                inner.WriteEntityRef(name);
            }

            public override void WriteEndElement()
            {
                inner.WriteEndElement();
            }

            public override void WriteEndDocument()
            {
                inner.WriteEndDocument();
            }

            public override void WriteEndAttribute()
            {
                inner.WriteEndAttribute();
            }

            public override void WriteDocType(string name, string pubid, string sysid, string subset)
            {
                inner.WriteDocType(name, pubid, sysid, subset);
            }

            public override void WriteComment(string text)
            {
                inner.WriteComment(text);
            }

            public override void WriteChars(char[] buffer, int index, int count)
            {
                inner.WriteChars(buffer, index, count);
            }

            public override void WriteCharEntity(char ch)
            {
                inner.WriteCharEntity(ch);
            }

            public override void WriteCData(string text)
            {
                inner.WriteCData(text);
            }

            public override void WriteBase64(byte[] buffer, int index, int count)
            {
                inner.WriteBase64(buffer, index, count);
            }

            public override void WriteWhitespace(string ws)
            {
                inner.WriteWhitespace(ws);
            }

            public override void WriteSurrogateCharEntity(char lowChar, char highChar)
            {
                inner.WriteSurrogateCharEntity(lowChar, highChar);
            }

            public override void WriteString(string text)
            {
                inner.WriteString(text);
            }

            public override WriteState WriteState
            {
                get { return inner.WriteState; }
            }

            public override string LookupPrefix(string ns)
            {
                return inner.LookupPrefix(ns);
            }

            public override void Flush()
            {
                inner.Flush();
            }

            #endregion
        }

        /// <summary>
        /// プロパティのコメントを記述する属性
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
        public class XmlCommentAttribute : System.Attribute
        {
            private string val;

            /// <summary>
            /// Comment text, set as a named argument such as [XmlComment(Value = ...)]; the
            /// attribute can be applied several times to one property.
            /// </summary>
            public string Value
            {
                get { return val; }
                set { val = value; }
            }
        }
    }
}
