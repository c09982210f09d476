// Stand-in for the JSONObject plug-in: a small replacement that hands the parsing on to
// System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

public class JSONObject
{
	readonly JsonElement element;
	public List<JSONObject> list = new List<JSONObject>();

	public JSONObject(string str) : this(JsonDocument.Parse(str).RootElement) { }

	JSONObject(JsonElement element)
	{
		this.element = element;
		if (element.ValueKind == JsonValueKind.Array)
			foreach (JsonElement item in element.EnumerateArray()) list.Add(new JSONObject(item));
		else if (element.ValueKind == JsonValueKind.Object)
			foreach (JsonProperty p in element.EnumerateObject()) list.Add(new JSONObject(p.Value));
	}

	public JSONObject this[int index] { get { return list[index]; } }
	public JSONObject this[string index]
	{
		get { return element.ValueKind == JsonValueKind.Object && element.TryGetProperty(index, out JsonElement v) ? new JSONObject(v) : null; }
	}
	/// <summary>
	/// Returns the parsed source text with its own spacing, where JSONObject builds its own
	/// serialization.
	/// </summary>
	public override string ToString() { return element.GetRawText(); }
}
