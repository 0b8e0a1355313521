/*
 * Converts between JSON text and .NET objects through Newtonsoft.Json, and also builds JSON text
 * by hand from key/value strings and from CSV files. All members are static and share no state, so
 * they can be called in any order. Several readers turn bad input into null or default(T) instead
 * of throwing, and many write intermediate values to the console. ParseCSVToJSON is the only
 * member that can open a Windows Forms message box, so a call to it can block until the user
 * closes that box.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RuralSystem.DataUtil
{
    class JSONUtil
    {
        /// <summary>
        /// Uses default serializer settings, so null members are written out as null.
        /// </summary>
        public static string SerializeString(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Returns the file's root object or array as indented JSON text and also echoes it to the
        /// console. When the root is an array, the file is opened twice: the first read fails its
        /// cast to JObject, and the file is then read again as a JArray.
        /// </summary>
        public static string ReadJSON(string path)
        {
            try
            {
                using (StreamReader file = File.OpenText(path))
                using (JsonTextReader reader = new JsonTextReader(file))
                {
                    // A root that is an array fails this cast, and the resulting
                    // InvalidCastException passes control to the handler below.
                    JObject jObject = (JObject)JToken.ReadFrom(reader);
                    Console.WriteLine(jObject);
                    return jObject.ToString();
                }
            }
            catch (InvalidCastException)
            {
                using (StreamReader file = File.OpenText(path))
                using (JsonTextReader reader = new JsonTextReader(file))
                {
                    // If the root is neither an object nor an array, this cast throws
                    // InvalidCastException straight out of the method. The catch (Exception)
                    // clause below does not cover exceptions thrown inside a sibling catch block.
                    JArray array = (JArray)JToken.ReadFrom(reader);
                    Console.WriteLine(array);
                    return array.ToString();
                }
            }
            catch (Exception)
            {
                // Any other failure, such as a missing file or malformed JSON, is replaced by an
                // Exception with no message and no inner exception. Callers see neither the
                // original type nor its text.
                throw new Exception();
            }
        }


        /// <summary>
        /// Deserializes a JSON array into List&lt;T&gt; and echoes the count and each element to
        /// the console. With NullValueHandling.Ignore, a JSON null leaves the matching member at
        /// its default instead of assigning null.
        /// </summary>
        public static List<T> ParseJSONToList<T>(string jsonData, string[] token = null)
        {
            List<T> list = null;
            try
            {
                // Only JsonReaderException is caught below. Other failures pass to the caller
                // unchanged, such as JsonSerializationException when the text is a JSON object
                // rather than an array.
                list = JsonConvert.DeserializeObject<List<T>>(jsonData, new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                });
                Console.WriteLine(list.Count);
                for (int i=0; i<list.Count; i++){
                    Console.WriteLine(list[i]);
                } 
                // jsonData is a JSON array, as the list above needs; text that is no JSON throws
                // JsonReaderException, which is rethrown below carrying only its message.
                var jsonObject = JArray.Parse(jsonData);
                Console.WriteLine(jsonObject);
                Console.WriteLine("jsonObject.Count : " + jsonObject.Count);
            }
            catch (JsonReaderException je)
            {
                // The new Exception keeps only the message; the original exception is not attached
                // as InnerException.
                throw new Exception(je.Message, null);
            }


            return list;
        }

        /// <summary>
        /// Builds a one-member JSON object. With noParse, the value is always written as a quoted
        /// JSON string. Otherwise a value that double.Parse accepts under the current culture is
        /// written as a bare number, and any other text ends up as a quoted, escaped string.
        /// </summary>
        public static string ParseKeyValueToJSON(string key, string value, bool noParse = false)
        {
            Console.WriteLine("value : " + value);
            dynamic v = value;
            if (noParse){
                v = JsonConvert.ToString(value);
            }
            else
            { 
                try{
                    // The parsed double is turned back into text by the concatenation in the
                    // return statement, through its ToString. For example, "42.0" comes out as 42.
                    v = double.Parse(v.ToString());
                }
                catch (FormatException){
                    try{
                        if (v.ToString().Substring(0) == "0"){
                            v = v.ToString();
                        }else{
                            v = int.Parse(v.ToString());
                        }
                    }
                    catch (FormatException){
                        v = JsonConvert.ToString(value);
                    }
                }
            }
            
            // For key "age" and value "42" this gives {\n\t"age" : 42\n}; for value "abc" the
            // member is "age" : "abc". Quotes and backslashes in a quoted value are escaped.
            return "{\n\t\"" + key + "\" : " + v + "\n}";
        }

        /// <summary>
        /// Builds a flat JSON object from parallel arrays, pairing key[i] with value[i]. Arrays of
        /// different lengths give null, and two empty arrays give {}.
        /// </summary>
        public static string ParseKeyValueToJSON(string[] key, string[] value)
        {

            if (key.Length != value.Length)
            {
                return null;
            }
            string json = "{";
            for (int i = 0; i < key.Length; i++)
            {
                dynamic val = value[i];
                // Every element is a string, so the int, double and DateTime tests are false at
                // run time. Each value therefore takes the final branch and is written as a
                // quoted, escaped JSON string. For keys {"a","b"} and values {"1","x"}, the result
                // is {"a":"1","b":"x"}.
                if (val is int)
                {
                    if (val.ToString().Substring(0).Equals("0"))
                    {
                        val = val.ToString();
                    }
                    else
                    {
                        val = int.Parse(val.ToString());
                    }
                }
                else if(val is double)
                {
                    val = double.Parse(val.ToString());
                }
                else
                {
                    if (val is DateTime)
                    {
                        val = DateTime.Parse(val.ToString()).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        val = val.ToString();
                    }
                    val = JsonConvert.ToString((string)val);
                }
                json = json + "\"" + key[i] + "\":" + val;
                if (i + 1 != key.Length)
                {
                    json = json + ",";
                }
            }
            json = json + "}";
            return json;
        }

        //모델 클래스 객첼르 JSON 문자열로 변환
        public static string ParseObjectToJSON(object obj)
        {
            // Trim removes every leading and trailing '[' or ']' character. A one-element list
            // [{"a":1}] becomes {"a":1}, and a two-element list [{"a":1},{"b":2}] becomes
            // {"a":1},{"b":2}.
            return JsonConvert.SerializeObject(obj).Trim(new Char[] { '[', ']' });
        }

        //JSON 문자열을 모델 클래스로 변환
        public static T ParseJSONToClass<T>(string jsonData)
        {
            // Every exception is swallowed, including the one thrown for null input, and
            // default(T) is returned: null for reference types, a zeroed value for structs.
            try
            {
                return JsonConvert.DeserializeObject<T>(jsonData);
            }
            catch { }
            return default(T);
        }

        public static T[] ParseJSONToArray<T>(string jsonData, string key = null, JsonConverter converter = null)
        {
            Console.WriteLine("jsonData : " + jsonData);
            // Only the exact texts "" and "[]" give null here. Other empty forms, such as "[ ]",
            // still deserialize to an empty array.
            if (jsonData.Equals("") || jsonData.Equals("[]"))
            {
                return null;
            }
            try
            {
                T[] array = null;

                // A null or empty key reads the whole text as an array. Any other key reads the
                // array stored under that property of the root object. Every failure returns null.
                if (string.IsNullOrEmpty(key))
                {
                    array = JsonConvert.DeserializeObject<T[]>(jsonData);
                }
                else
                {
                    // If the key is missing from the root object, the indexer yields null. The
                    // NullReferenceException from ToObject is then caught below and gives null.
                    array = JObject.Parse(jsonData)[key].ToObject<T[]>();
                }
                return array;
            }
            catch (Exception)
            {
                return null;
            }
        }


        //JSON 문자열을 모델 클래스로 변환
        public static T ParseJSONToObject<T>(string jsonData, string key = null, JsonConverter converter = null)
        {
            // Null text gives default(T) before any parsing. Without a key, the whole text is
            // deserialized as T. With a key, the root is read as a dictionary, and only the value
            // under that key is re-serialized and then deserialized as T.
            if (jsonData == null)
            {
                return default(T);
            }
            if (key == null)
            {
                try { 
                    return JsonConvert.DeserializeObject<T>(jsonData);
                }
                catch{
                    return default(T);
                }
            }
            else
            {
                T obj = default(T);
                try
                {
                    // This deserialization returns nested objects and arrays as JObject and JArray
                    // values, and scalars as plain .NET values. That is why the value under the
                    // key is tried as each token type below.
                    Dictionary<string, dynamic> dic = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(jsonData);
                    foreach (string str in dic.Keys)
                    {
                        Console.WriteLine("all Data : " + dic[str]);
                    }
                    string json;
                    try
                    {
                        // Assigning the dynamic value to JArray fails at run time when it holds a
                        // JObject, and a missing key throws KeyNotFoundException. In either case
                        // the next attempt reads the value as a JObject.
                        JArray array = dic[key];
                        json = JsonConvert.SerializeObject(array);
                    }
                    catch
                    {
                        // A missing key or a plain value under it gives default(T).
                        try
                        {
                            JObject jObject = dic[key];
                            json = JsonConvert.SerializeObject(jObject);
                        }
                        catch
                        {
                            return default(T);
                        }
                    }
                    Console.WriteLine(json);
                    Console.WriteLine("default(T) : " + default(T));
                    // An empty array under the key gives default(T), not an empty collection.
                    if (json.Equals("[]"))
                    {
                        return default(T);
                    }
                    else
                    {
                        if (converter != null)
                        {
                            obj = JsonConvert.DeserializeObject<T>(json, converter);
                        }
                        else
                        {
                            obj = JsonConvert.DeserializeObject<T>(json);
                        }
                    }
                }
                catch (JsonReaderException je)
                {
                    // Only JsonReaderException, raised by malformed text, is caught: it is
                    // printed, and obj is returned still holding default(T). Other exceptions
                    // reach the caller, such as JsonSerializationException when the root is an
                    // array rather than an object.
                    Console.WriteLine(je.Message);
                }
                return obj;
            }
        }

        //JSON 문자열을 리스트 모델 클래스로 변환
        public static List<T> ParseJSONToListObject<T>(string jsonData, string key = null, JsonConverter converter = null)
        {
            // Null, "" and exactly "[]" all give null before any parsing.
            if (jsonData == null || jsonData.Equals("") || jsonData.Equals("[]"))
            {
                return null;
            }
            if (key == null)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<T>>(jsonData);
                }
                catch {
                    return null;
                }
            }

            List<T> list = null;
            try
            {
                Dictionary<string, dynamic> dic = JsonConvert.DeserializeObject<Dictionary<string, dynamic>>(jsonData);
                string json;
                try
                {
                    // Unlike ParseJSONToObject, an empty array found under the key is deserialized
                    // into an empty list rather than turned into null.
                    JArray array = dic[key];
                    json = JsonConvert.SerializeObject(array);
                }
                catch
                {
                    try
                    {
                        // When the value under the key is an object, its JSON goes on to the
                        // List<T> deserialization below. That call throws
                        // JsonSerializationException, which is not caught in this method.
                        JObject jObject = dic[key];
                        json = JsonConvert.SerializeObject(jObject);
                    }
                    catch
                    {
                        return null;
                    }
                }
                Console.WriteLine(json);
                if (converter != null)
                {
                    list = JsonConvert.DeserializeObject<List<T>>(json, converter);
                }
                else
                {
                    list = JsonConvert.DeserializeObject<List<T>>(json);
                }
                return list;
            }
            catch (JsonReaderException je)
            {
                // Malformed text is printed, and the method falls through to return null.
                Console.WriteLine(je.Message);
            }
            
            return null;
        }


        /// <summary>
        /// Reads a comma- or pipe-separated file in the ks_c_5601-1987 encoding and writes it as a
        /// JSON array of objects, one per data row, with every field as a quoted string. A
        /// non-empty skey wraps the array in an object under that name and indents everything one
        /// more tab.
        /// </summary>
        public static string ParseCSVToJSON(string csvPath, string skey="", string[] headers = null)
        {
            int rowNumber = 0;
            List<string[]> rows = new List<string[]>();
            // A null or empty path returns null before the file is touched. A path that does not
            // exist throws from the StreamReader constructor, outside any try.
            if (csvPath == null || csvPath.Equals(""))
            {
                return null;
            }
            using (var csvReader = new StreamReader(csvPath, Encoding.GetEncoding("ks_c_5601-1987")))
            {
                while (!csvReader.EndOfStream)
                {
                    var line = csvReader.ReadLine();
                    // Every comma splits a field; quotes in the line are not interpreted. A line with
                    // no comma is split at pipes instead.
                    var values = line.Split(',');
                    if(values.Length == 1)
                    {
                        values = line.Split('|');
                    }

                    int excluding = 0;
                    for (int i = 0; i < values.Length; i++)
                    {
                        if (values[i].Equals(""))
                        {
                            excluding++;
                        }
                    }
                    // A line is dropped only when exactly one of its fields is non-empty. So "a,,"
                    // (three fields, two empty) and a lone "a" are dropped. "a,b" is kept, and so
                    // are a blank line and ",,", since none of their fields is non-empty.
                    if (excluding != values.Length - 1)
                    {
                        rows.Add(values);
                        rowNumber++;
                    }
                }
            }
            string[][] table = rows.ToArray();
            string[] propertyNames;
            // Without headers, the first kept row supplies the property names; with no kept row
            // there are none and the result is an empty array. The loop below starts at row 1, so
            // the first row is never written, even when headers are given.
            if (headers == null)
            {
                propertyNames = new string[table.Length == 0 ? 0 : table[0].Length];
                for (int i = 0; i < propertyNames.Length; i++)
                {
                    propertyNames[i] = table[0][i];
                }
            }
            else
            {
                propertyNames = headers;
                for (int i = 0; i < propertyNames.Length; i++)
                {
                    Console.WriteLine(propertyNames[i]);
                }
            }

            
            string front = skey == "" ? "" : "\t";
            // For a file with the lines "a,b" and "1,2" and no skey, the result is
            // [\n\t{\n\t\t"a":"1",\n\t\t"b":"2"\n\t}\n].
            string json = skey == "" ? "[\n" : "{\n\t\"" + skey + "\":\n\t[\n";

            try
            {
                for (int i = 1; i < table.Length; i++)
                {
                    json = json + front + "\t{\n";
                    for (int j = 0; j < table[i].Length; j++)
                    {
                        dynamic val = table[i][j];
                        // Cells are strings, so the int and double tests are false at run time,
                        // and every cell goes through the date attempt below.
                        if(val is int)
                        {
                            val = int.Parse(val.ToString());
                        }
                        else if(val is double)
                        {
                            val = double.Parse(val.ToString());
                        }
                        else
                        {
                            try
                            {
                                // Fields written in a short date pattern of the current culture
                                // (how a date cell reads in CSV) are rewritten as yyyy-MM-dd, and
                                // the rest, such as 1.5 or 3-4, stay as text. Every field is
                                // written quoted, with its quotes and backslashes escaped.
                                val = DateTime.ParseExact(val.ToString(), CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns('d'),
                                    CultureInfo.CurrentCulture, DateTimeStyles.None).ToString("yyyy-MM-dd");
                            }
                            catch (FormatException)
                            {
                                val = val.ToString();
                            }
                            val = JsonConvert.ToString((string)val);
                            
                        }
                        // A row with more fields than there are header names indexes past propertyNames.
                        // The IndexOutOfRangeException is caught below and shown to the user as a
                        // warning.
                        json = json + front + "\t\t" + JsonConvert.ToString(propertyNames[j]) + ":" + val;
                        
                        if(j+1 < table[i].Length)
                        {
                            json += ",\n";
                        }
                        else
                        {
                            json += "\n";
                        }
                    }
                    json = json + front +"\t}";
                    if (i + 1 < table.Length)
                    {
                        json += ",\n";
                    }
                    else
                    {
                        json += "\n";
                    }
                }
                // A file with no kept row, or with only the header row, skips the loop and yields
                // [\n], or the skey form with an empty array.
                json += skey == "" ? "]" : "\t]\n}";
                return json;
            }
            catch (IndexOutOfRangeException e2)
            {
                // The warning box blocks until it is dismissed; the method then returns null.
                MessageBox.Show("엑셀 데이터가 잘 못 되어 데이터를 불러올 수 없습니다.", "데이터 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Console.WriteLine("__IndexOutOfRangeException JSONUtil.cs Line : 410, " + e2.Message);
                return null;
            }
            catch (ArgumentException e2)
            {
                // An ArgumentException returns null with only a console line and no message box.
                Console.WriteLine("__ArgumentException JSONUtil.cs Line : 415, " + e2.Message);
                return null;
            }
            
        }

    }
    
}
