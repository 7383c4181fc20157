using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tab-separated table: the first row names the columns, the first column is the row Id.
/// </summary>
public abstract class IData
{
    private string[] columns;
    private Dictionary<int, string[]> rows = new Dictionary<int, string[]>();

    protected void InitData(string path)
    {
        string[] lines = Resources.Load<TextAsset>(path).text.Replace("\r", "").Split('\n');
        columns = lines[0].Split('\t');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i].Length == 0)
                continue;
            string[] cells = lines[i].Split('\t');
            rows[int.Parse(cells[0])] = cells;
        }
    }

    public string GetProperty(string column, int id)
    {
        return rows[id][Array.IndexOf(columns, column)];
    }
}
