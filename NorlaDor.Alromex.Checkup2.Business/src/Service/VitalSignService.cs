using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Vital signs of the host EMR: the basic measurements (VITAL, named by VITALNAME) and the
    /// measurements of the vital-sign groups (VTG, named by VTGROUP). Items map a value column
    /// (V1 to V10) to its name.
    /// </summary>
    public class VitalSignService : IVitalSignService
    {
        /// <summary>
        /// Number of value columns V1..Vn and name columns N1..Nn.
        /// </summary>
        private const int ItemCount = 10;

        private readonly IVitalDao _vitalDao;

        private readonly IVtgDao _vtgDao;

        private readonly IVtGroupDao _vtGroupDao;

        public VitalSignService()
        {
            _vitalDao = new DatabaseKernelFactory().GetInstance<IVitalDao>();
            _vtgDao = new DatabaseKernelFactory().GetInstance<IVtgDao>();
            _vtGroupDao = new DatabaseKernelFactory().GetInstance<IVtGroupDao>();
        }

        public IEnumerable<DbModel.Vital> GetVitals(string patientNumber, DateTime measureDateTime)
        {
            return _vitalDao.GetVitals(patientNumber, measureDateTime);
        }

        public IEnumerable<DbModel.Vtg> GetVtgs(string patientNumber, DateTime measureDateTime)
        {
            return _vtgDao.GetVtgs(patientNumber, measureDateTime);
        }

        /// <summary>
        /// The basic measurements under the newest names of VITALNAME; its ID is
        /// VitalKey.BasicVitalId.
        /// </summary>
        public VitalSignGroup GetBasicVitalSign()
        {
            return new VitalSignGroup
            {
                ID = Constants.VitalKey.BasicVitalId,
                Name = Constants.Literals.BasicVitalSign,
                Items = GetItems(_vtGroupDao.GetVitalName())
            };
        }

        public IEnumerable<VitalSignGroup> GetVitalSignGroups()
        {
            return _vtGroupDao.GetAll().Select(GetVitalSignGroup).OrderBy(x => x.OrderNumber).ToList();
        }

        /// <summary>
        /// Null when no group has this ID.
        /// </summary>
        public VitalSignGroup GetVitalSignGroup(int groupId)
        {
            var vtGroup = _vtGroupDao.GetVtGroup(groupId);

            return vtGroup == null ? null : GetVitalSignGroup(vtGroup);
        }

        private static VitalSignGroup GetVitalSignGroup(DbModel.VtGroup vtGroup)
        {
            return new VitalSignGroup
            {
                ID = vtGroup.Gno,
                Name = vtGroup.GName,
                OrderNumber = vtGroup.OrderNo,
                Items = GetItems(vtGroup)
            };
        }

        /// <summary>
        /// Value column to name, for each name column N1..Nn that holds a name; a null row gives
        /// no items.
        /// </summary>
        private static Dictionary<string, string> GetItems(object names)
        {
            return Enumerable.Range(1, ItemCount)
                .Select(i => new { Key = "V" + i, Name = names?.GetType().GetProperty("N" + i)?.GetValue(names) as string })
                .Where(x => !string.IsNullOrWhiteSpace(x.Name))
                .ToDictionary(x => x.Key, x => x.Name);
        }
    }
}
