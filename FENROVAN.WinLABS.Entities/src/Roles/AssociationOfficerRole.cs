/*
 * Presents a LocalAssociationOfficial as a Role whose organization type is always the local
 * association type. Affiliation and IsCurrent are read from the wrapped official on every access.
 * RoleCode is not overridden, so the base IsAnAssociationOfficer check only works once a caller
 * has assigned RoleCode.
 */
using System;

namespace FENROVAN.WinLABS.Entities.Roles
{
    /// <summary>
    /// These are officers for Local Associations.
    /// </summary>
    public class AssociationOfficerRole : Role
    {
        private readonly LocalAssociationOfficial _localAssociationOfficial;

        /// <summary>
        /// The official must not be null, because Affiliation and IsCurrent dereference it on every
        /// read.
        /// </summary>
        public AssociationOfficerRole(LocalAssociationOfficial localAssociationOfficial)
        {
            _localAssociationOfficial = localAssociationOfficial;
        }

        public string Affiliation
        {
            get { return _localAssociationOfficial.Affiliation; }
        }

        public override string OrganizationTypeCode
        {
            get { return RoleOrganizationType.LocalAssociation.Code; }
        }

        public override string OrganizationTypeName
        {
            get { return RoleOrganizationType.LocalAssociation.Name; }
        }

        public override string RoleName { get; set; }
        public override bool IsCurrent
        {
            get
            {
                // With no good-through date the role counts as current with no end; otherwise it
                // is current only while that date is later than the local clock.
                if (_localAssociationOfficial.GoodThroughDate != null)
                    return (_localAssociationOfficial.GoodThroughDate.Value > DateTime.Now);
                return true;
            }
        }
    }
}
