/*
 * Carries an association id with a version string and an upgrade path; ToString joins them with
 * the object's type name.
 */
using System;


namespace FENROVAN.WinLABS.Common.Deployment
    {
    public class AssociationUpgrade
        {
        public long AssociationId { get; set; }

        public string Version { get; set; }

        public string UpgradePath { get; set; }

        public override string ToString()
            {
            return Version + " " + UpgradePath + " - " + base.ToString();
            }
        }
    }
