/*
 * Builds the custom field list from htblcustomfields and adds each field's translated names from
 * htblcustomfieldsLang. It also offers a cloned copy of the cached list and a table of the
 * CustomFieldType values. Load must fill the main dictionary before the translation pass, because
 * translations attach only to fields already present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LS.Enums;
using LS.Models;

namespace LS.Controllers
{
    public static class HDCustomFieldController
    {
        internal static Dictionary<int, HDCustomField> Load()
        {
            Dictionary<int, HDCustomField> fields = new Dictionary<int, HDCustomField>();
            foreach (DataRow row in DB.ExecuteDataset("SELECT fieldid, name, labeltext, type FROM htblcustomfields ORDER BY name").Rows)
                fields[Convert.ToInt32(row["fieldid"])] = new HDCustomField { HDCustomFieldID = Convert.ToInt32(row["fieldid"]), Name = Convert.ToString(row["name"]), LabelText = Convert.ToString(row["labeltext"]), Type = Utils.FixDbNull<int>(row["type"]) };
            // A translation whose fieldid has no field is dropped. When two rows give the same
            // field and language, the last one read is kept.
            foreach (DataRow row in DB.ExecuteDataset("SELECT fieldid, [language], name FROM htblcustomfieldsLang").Rows)
                if (fields.ContainsKey(Convert.ToInt32(row["fieldid"]))) fields[Convert.ToInt32(row["fieldid"])].NameTranslations[Convert.ToInt32(row["language"])] = Convert.ToString(row["name"]);
            return fields;
        }

        public static Dictionary<int, HDCustomField> GetClonedCachedCustomFields()
        {
            return ((Dictionary<int, HDCustomField>)CacheController.GetFromCache(CacheItem.HDCustomFields)).ToDictionary(x => x.Key, x => x.Value.Clone());
        }

        /// <summary>The kinds of custom fields (LS.Enums.CustomFieldType) as rows of typeid, typename.</summary>
        public static DataTable LoadCustomFieldTypes()
        {
            DataTable types = new DataTable();
            types.Columns.Add("typeid", typeof(int));
            types.Columns.Add("typename", typeof(string));
            // Rows follow Enum.GetValues order, which sorts by the underlying value rather than by
            // declaration.
            foreach (CustomFieldType type in Enum.GetValues(typeof(CustomFieldType)))
                types.Rows.Add((int)type, CustomFieldTypeMethods.GetDescription(type));
            return types;
        }
    }
}
