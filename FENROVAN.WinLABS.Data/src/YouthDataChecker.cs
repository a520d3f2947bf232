/*
 * Decides whether an entity came from V3 by the digit count of its id, either directly or through
 * the original id recorded in a merging import map. Maps are loaded from the provider once per
 * instance, on the first check that needs them. They are grouped and keyed by import object type,
 * then matched against the entity's base transmittal code and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Data
{
    public class YouthDataChecker : IYouthDataChecker
    {
        private readonly IMergingImportMapProvider _mergingImportMapProvider;
        /// <summary>
        /// Stays null until IsImportedFromYouthOnline first needs it; after that it is never
        /// reloaded, so this instance does not see later map changes.
        /// </summary>
        private Dictionary<int, List<MergingImportMap>> _mergingImportMapDic;

        public YouthDataChecker(IMergingImportMapProvider mergingImportMapProvider)
        {
            _mergingImportMapProvider = mergingImportMapProvider;
        }

        public bool IsV3Origen(DatabaseEntity entity)
        {
            if (entity == null) return false;

            return IsV3Origen(entity.Id);
        }

        /// <summary>
        /// Counts the characters of the decimal text: 100000000000000 has 15 and passes, while
        /// 99999999999999 has 14 and fails.
        /// </summary>
        public bool IsV3Origen(long id)
        {
            // V3 ids are at least 15 digits long
            return id.ToString().Length >= 15;
        }

        public bool IsImportedFromYouthOnline(DatabaseEntity entity)
        {
            if (entity == null) return false;

            //an id of V3 origin counts as imported
            var isV3 = IsV3Origen(entity.Id);
            if (isV3) return true;

            var baseTransmittalCode = Convert.ToInt32(entity.BaseTransmittalCode);

            if (_mergingImportMapDic == null)
                _mergingImportMapDic = CreateDictionary();

            List<MergingImportMap> mergingImport;
            // If no maps exist for this type, the entity does not count as imported.
            if (!_mergingImportMapDic.TryGetValue(baseTransmittalCode, out mergingImport))
                return false;

            //the id may have changed on import, so check the original id from the map
            var map = mergingImport.FirstOrDefault(e => e.ObjectId == entity.Id);
            if (map != null && map.ImportObjectId != null)
                return IsV3Origen(map.ImportObjectId.Value);
            return false;
        }

        private Dictionary<int, List<MergingImportMap>> CreateDictionary()
        {
            var dic = new Dictionary<int, List<MergingImportMap>>();
            var maps = _mergingImportMapProvider.Get();
            //group into a dictionary based on import object type
            var dicGroups = maps.GroupBy(e => e.ImportObjectType);
            foreach (var maptype in dicGroups)
            {
                // Maps with a null import object type are dropped, so they can never match.
                if (maptype.Key == null)
                    continue;
                dic.Add(maptype.Key.Value, maptype.ToList());
            }
            return dic;
        }
    }
}
