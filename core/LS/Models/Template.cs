/*
 * Holds a ticket note template, its category and its per-language names.
 */
using System.Collections.Generic;

namespace LS.Models
{
    /// <summary>A ticket note template (htbltemplates).</summary>
    public class Template
    {
        public int TemplateID;
        public string Name = "";
        public string Text = "";
        public TemplateCategory Category;
        public Dictionary<int, string> NameTranslations = new Dictionary<int, string>();

        public string GetNameTranslation(int? lang = null)
        {
            string name;
            // Uses the current user's language when lang is null, and falls back to Name when that
            // language has no entry.
            return NameTranslations.TryGetValue(lang ?? User.Current().Lang, out name) ? name : Name;
        }
    }
}
