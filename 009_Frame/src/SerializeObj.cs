/*
 * Turns objects into Base64 text and back again through BinaryFormatter. Serialize writes the
 * object graph to a memory stream and Base64-encodes the bytes. The two Desrialize overloads
 * reverse that and cast the result to T. None of these methods throws: any failure yields an empty
 * string or default(T), so a caller cannot tell a failure from a stored default.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;

namespace Frame
{
    public partial class SerializeObj
    {
        public SerializeObj()
        {
            SetNoneAutoGlobalSettingVar(this);
        }

        public static string Serialize<T>(T obj)
        {
            try
            {
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                formatter.Serialize(ms, obj);
                byte[] byt = ms.ToArray();

                return Convert.ToBase64String(byt);
            }
            catch (Exception)
            {
                // An empty string, not null, marks any failure, such as an object whose type is
                // not serializable.
                return "";
            }
        }

        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // The incoming obj value is discarded and serves only to let the compiler infer T,
                // so a failed decode or cast returns default(T).
                obj = default(T);
                byte[] byt = Convert.FromBase64String(str);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byt);
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                obj = (T)formatter.Deserialize(ms);

                ms.Close();

            }
            catch (Exception)
            {
            }
            return obj;
        }

        public static T Desrialize<T>(string str_Obj)
        {
            T obj;

            obj = default(T);
            try
            {
                byte[] byt = Convert.FromBase64String(str_Obj);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byt);
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                obj = (T)formatter.Deserialize(ms);

                ms.Close();

            }
            catch (Exception)
            {
            }
            return obj;
        }

    }
}
