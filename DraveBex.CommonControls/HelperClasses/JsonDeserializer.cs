using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace DraveBex.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var wc = new WebClient())
        {
            // Download errors propagate; only the parse below falls back to default(T).
            var json = wc.DownloadData(url);
            // Always decoded as UTF-8, whatever charset the response declares.
            var content = Encoding.UTF8.GetString(json);
            try
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }

    public static List<T> DeserializeJsonFromPathList(string path)
    {
        // No catch here: read and parse errors reach the caller.
        var str = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<List<T>>(str);
    }

    public static T DeserializeJsonFromPath(string path)
    {
        var str = File.ReadAllText(path);
        return JsonConvert.DeserializeObject<T>(str);
    }

    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Callers cannot tell bad input from a JSON null.
            return default(T);
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }
    }
}
