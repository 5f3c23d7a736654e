/*
 * Parses an IN or NOT IN list such as IN('a','b') into a sorted list of items, then answers
 * whether a name passes that filter. The constructor does all the parsing. IsInside applies the
 * list and inverts the test when the filter starts with NOT IN.
 */
using System;
using System.Collections.Generic;

namespace TorlaTec
{
  class FilterString
  {
    public bool IsValid { get; private set; }
    public List<string> items { get; private set; }
    char[] delimiters = new char[] { '\r', '\n', '(', ')', ',', '\'' };
    public string Text { get; private set; }
    public bool NotIn { get; private set; }

    public FilterString(string filter)
    {
      NotIn = false;
      IsValid = true;
      items = new List<string>();

      if (filter == null)
      {
        return;
      }

      // Spaces are not delimiters, so a leading keyword must stand alone between delimiters.
      // IN('a','b') splits into IN, a and b, which gives the items a and b.
      string[] fields = filter.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);

      int i = 0;

      if (fields.Length > 0)
      {
        if (fields[0].Equals("NOT IN"))
        {
          NotIn = true;
          ++i;
        }
        else if (fields[0].Equals("NOT"))
        {
          NotIn = true;
          if (fields.Length > 1 && fields[1].Equals("IN"))
          {
            i = 2;
          }
          else
          {
            IsValid = false;
          }
        }
        else if (!fields[0].Equals("IN"))
        {
          // An unknown first token leaves i at 0, so every field, the first one included, still
          // becomes an item.
          IsValid = false;
        }
        else
        {
          ++i;
        }
      }

      for (; i < fields.Length; ++i)
      {
        items.Add(fields[i]);
      }

      items.Sort();
    }

    public bool Exists(string name)
    {
      return items.Exists(item => item.Equals(name));
    }

    public bool IsInside(string name)
    {
      // An empty list, as from a null or empty filter, lets every name through. Otherwise a name
      // passes when its presence in the list differs from NotIn.
      if (items.Count > 0)
      {
        if (Exists(name))
        {
          if (NotIn)
          {
            return false;
          }
        }
        else
        {
          if (!NotIn)
          {
            return false;
          }
        }
      }

      return true;
    }
  }
}
