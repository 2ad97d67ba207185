using System.Collections.Generic;
using System.IO;

namespace PsgIntl
{
  /// <summary>The ids of the texts in intl.txt.</summary>
  public enum Intl
  {
    Order_date = 2045,
    Ship_date = 2046,
    Employee = 2047,
    Ship_address = 2049,
    Customer = 2051,
    Freight = 2053
  }

  /// <summary>The program's texts by id, read from intl.txt (lines of id=text).</summary>
  public static class Texts
  {
    private static Dictionary<int, string> texts;

    public static string Get(int id)
    {
      if (texts == null)
      {
        texts = new Dictionary<int, string>();
        using (var reader = new StreamReader(typeof(Texts).Assembly.GetManifestResourceStream("intl.txt")))
        {
          string line;
          while ((line = reader.ReadLine()) != null)
          {
            string[] parts = line.Split(new[] { '=' }, 2);
            texts[int.Parse(parts[0])] = parts[1];
          }
        }
      }
      return texts[id];
    }
  }
}
