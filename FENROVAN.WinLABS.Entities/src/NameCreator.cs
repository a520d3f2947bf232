/*
 * Builds display names from any INamedSource by formatting its FirstName, LastName, MiddleInit and
 * Lineage. The longer forms build on the shorter ones: FullNameLastFirstWithInitialAndLineage
 * calls FullNameLastFirstWithInitial, which calls FullNameLastFirst.
 */
namespace FENROVAN.WinLABS.Entities
{
    public static class NameCreator
    {
        public static string GetFullName(INamedSource source)
        {
            // string.Format renders a null part as empty text, so a missing first name yields "
            // Doe" with a leading space.
            return string.Format("{0} {1}", source.FirstName, source.LastName);
        }

        public static string FullNameLastFirst(INamedSource source)
        {
            return string.Format("{0}, {1}", source.LastName, source.FirstName);
        }

        public static string FullNameLastFirstWithInitial(INamedSource source)
        {
            string fullNameLastFirst = FullNameLastFirst(source);
            if (string.IsNullOrEmpty(source.MiddleInit))
            {
                return fullNameLastFirst;
            }
            return string.Format("{0} {1}.", fullNameLastFirst, source.MiddleInit);
        }

        /// <summary>
        /// The comma before the lineage is dropped when the name already ends in the initial's
        /// period, giving "Doe, Jane Q. Jr" but "Doe, Jane, Jr".
        /// </summary>
        public static string FullNameLastFirstWithInitialAndLineage(INamedSource source)
        {
            string name = FullNameLastFirstWithInitial(source);
            if (string.IsNullOrEmpty(source.Lineage))
            {
                return name;
            }
            if (name.EndsWith("."))
            {
                return string.Format("{0} {1}", name, source.Lineage);
            }
            return string.Format("{0}, {1}", name, source.Lineage);
        }

        /// <summary>
        /// Here the lineage always follows a comma, as in "Jane Q. Doe, Jr".
        /// </summary>
        public static string GetFirstNameFirst(INamedSource source)
        {
            string name;
            if (!string.IsNullOrEmpty(source.MiddleInit))
            {
                name = string.Format("{0} {1}. {2}", source.FirstName, source.MiddleInit, source.LastName);
            }
            else
            {
                name = GetFullName(source);
            }

            if (!string.IsNullOrEmpty(source.Lineage))
            {
                name = string.Format("{0}, {1}", name, source.Lineage);
            }
            return name;
        }
    }
}
