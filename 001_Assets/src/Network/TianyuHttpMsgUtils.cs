using System.Text.Json;

/// <summary>
/// Reads the JSON the HTTP services answer into the message class of the same field names.
/// </summary>
public class TianyuHttpMsgUtils
{
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

    /// <summary>The message, or null when the text is empty or not such JSON.</summary>
    public static T ParseJsonString<T>(string json) where T : class
    {
        if (string.IsNullOrEmpty(json))
        {
            return null;
        }
        try
        {
            return JsonSerializer.Deserialize<T>(json, Options);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
