/*
 * Presents a Center's contact as a Role of the center organization type, implementing
 * ICenterContactRole. CenterName is read from the wrapped Center on each access.
 */
using FENROVAN.WinLABS.Reporting.Common.Data;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    /// These are contacts for Centers.
    /// </summary>
    public class CenterContactRole : Role, ICenterContactRole
    {
        private readonly Center _center;

        public CenterContactRole(Center center)
        {
            _center = center;
        }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.Center.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.Center.Name; }
        }

        public override string RoleName { get; set; }

        /// <summary>
        /// Always current; no date on the center is checked.
        /// </summary>
        public override bool IsCurrent
        {
            get { return true; }
        }

        public string CenterName
        {
            get { return _center.Name; }
        }
    }
}
