/*
 * XORs each character of a string with an integer key, returning null to callers from other
 * assemblies.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
	public static string SERT(string text, int key)
	{
		if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		string text2 = text;
		for (int i = 0; i < text2.Length; i++)
		{
			char c = text2[i];
			// Only the key's low 16 bits survive the char cast; reapplying the same key restores
			// the input.
			stringBuilder.Append((char)(c ^ key));
		}
		return stringBuilder.ToString();
	}
}
