/*
 * Holds a numbered, titled group of objects, each stored under an integer position, so Items
 * returns them in ascending position order whatever order they were added in. Adding at an
 * occupied position replaces that object: adding at 5, 2, then 5 again leaves two items, ordered 2
 * and then the new 5.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Forms.Article
{
  public class Group
  {
    public int Index;
    public string Text;
    private SortedList<int, object> _sorted_items;

    public Group(int index, string text)
    {
      _sorted_items = new SortedList<int, object>();
      Text = text;
      Index = index;
    }

    public Group()
      : this(-1, string.Empty)
    { }

    /// <summary>
    /// Список объектов данной группы
    /// </summary>
    public List<object> Items
    {
      get
      {
        List<object> list = new List<object>();
        foreach (KeyValuePair<int, object> kv in _sorted_items)
        {
          list.Add(kv.Value);
        }
        return list;
      }
    }

    public void Add(int index, object item)
    {
      Remove(index);
      _sorted_items.Add(index, item);
    }

    public void Remove(int index)
    {
      if (_sorted_items.ContainsKey(index))
      {
        _sorted_items.Remove(index);
      }
    }

    /// <summary>
    /// Очистка группы
    /// </summary>
    public void Clear()
    {
      _sorted_items.Clear();
    }
  }
}
