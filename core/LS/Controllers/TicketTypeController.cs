/*
 * Builds the ticket types from every column of htbltickettypes plus translated names. They are
 * served from the cache as the whole dictionary, as a dictionary of clones, or as a single type.
 * EncodeTicketType takes any TicketType and returns an HTML-encoded clone of it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class TicketTypeController
    {
        internal static Dictionary<int, TicketType> Load()
        {
            Dictionary<int, TicketType> types = new Dictionary<int, TicketType>();
            // SELECT * means every column named below must exist in the table; otherwise the
            // DataRow lookup throws ArgumentException.
            foreach (DataRow row in DB.ExecuteDataset("SELECT * FROM htbltickettypes ORDER BY typename").Rows)
                types[Convert.ToInt32(row["tickettypeid"])] = new TicketType
                {
                    TicketTypeID = Convert.ToInt32(row["tickettypeid"]),
                    Name = Convert.ToString(row["typename"]),
                    Icon = Convert.ToString(row["icon"]),
                    Color = Convert.ToString(row["color"]),
                    Enabled = Utils.FixDbNull<bool>(row["enabled"]),
                    ReplacementID = Utils.FixDbNull<int>(row["replacementid"]),
                    Initialdescription = Utils.FixDbNull<int>(row["initialdescription"]),
                    Extraticketoptions = Utils.FixDbNull<int>(row["extraticketoptions"]),
                    Initialpriority = Utils.FixDbNull<bool>(row["initialpriority"]),
                    Addccusers = Utils.FixDbNull<bool>(row["addccusers"])
                };
            // This runs after all types exist, so each translation either finds its type or is
            // skipped.
            foreach (DataRow row in DB.ExecuteDataset("SELECT tickettypeid, [language], typename FROM htbltickettypesLang").Rows)
                if (types.ContainsKey(Convert.ToInt32(row["tickettypeid"]))) types[Convert.ToInt32(row["tickettypeid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["typename"]);
            return types;
        }

        public static Dictionary<int, TicketType> GetCachedTicketTypes()
        {
            return (Dictionary<int, TicketType>)CacheController.GetFromCache(CacheItem.TicketTypes);
        }

        public static Dictionary<int, TicketType> GetClonedCachedTicketTypes()
        {
            return GetCachedTicketTypes().ToDictionary(x => x.Key, x => x.Value.Clone());
        }

        public static TicketType GetCachedTicketType(int id)
        {
            TicketType type;
            // Returns null for an unknown id. The type returned is the cached instance, not a
            // clone.
            return GetCachedTicketTypes().TryGetValue(id, out type) ? type : null;
        }

        /// <summary>A copy of the ticket type with its names HTML-encoded, to write into a page's script.</summary>
        public static TicketType EncodeTicketType(TicketType type)
        {
            // A null type makes Clone throw NullReferenceException. Only Name and the translated
            // names are encoded; Icon, Color and the other fields stay as the clone has them.
            TicketType encoded = type.Clone();
            // For example, a name A & <B> is written as A &amp; &lt;B&gt;.
            encoded.Name = HttpUtility.HtmlEncode(type.Name);
            foreach (int lang in type.NameTranslations.Keys) encoded.NameTranslations[lang] = HttpUtility.HtmlEncode(type.NameTranslations[lang]);
            return encoded;
        }
    }
}
