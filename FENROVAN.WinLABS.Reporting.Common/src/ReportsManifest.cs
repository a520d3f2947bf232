/*
 * Loads a report assembly from disk and lists its reports by reading ReportInfoAttribute from each
 * type, or lists the types that implement a named interface. Types whose attributes fail to load
 * are skipped, and their errors come back as one AggregateException beside the list, so one
 * failing type doesn't hide the rest. If the assembly itself fails to load, the error is rethrown,
 * except in test mode, where a license message yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using FENROVAN.WinLABS.Reports;


namespace FENROVAN.WinLABS.Reporting.Common
{
    public static class ReportsManifest
    {
        /// <summary>
        /// Only GetTesting sets this, and only when it is true does a license error turn into an
        /// empty result.
        /// </summary>
        private static bool _isTest = false;
        public static ReportsManifestResult GetReportList(string reportDllFullName)
        {
            List<IReportInfo> reports = new List<IReportInfo>();
            List<Exception> exceptions = new List<Exception>();
            List<string> reportsWithProblems = new List<string>();

            Type[] types;

            try
            {
                // GetTypes throws if any type can't be loaded, and that error lands in the catch
                // below.
                types = Assembly.LoadFile(reportDllFullName).GetTypes();
            }
            catch (Exception ex)
            {
                if (_isTest)
                {
                    // Lowers the message first, so the match on "license" ignores case.
                    if (ex.Message.ToLower().Contains("license"))
                    {
                        Console.WriteLine("Report Error: " + ex.Message);
                        Console.WriteLine("This error is caused by not having the correct DLL");
                        return new ReportsManifestResult(reports);
                    }

                }
                // Rethrows as a plain Exception with the same message, keeping the original as
                // InnerException.
                throw new Exception(ex.Message, ex);
            }


            foreach (Type tst in types)
            {
                try
                {
                    // Passes inherit true, so attributes declared on base classes are searched as
                    // well.
                    object[] attrs = tst.GetCustomAttributes(typeof(ReportInfoAttribute), true);


                    if (attrs.Length > 0)
                    {
                        // When a type carries several attributes, only the first one is used.
                        ReportInfoAttribute rattr = (ReportInfoAttribute)attrs[0];
                        reports.Add(rattr.Info);
                    }
                }
                catch (Exception ex)
                {
                    // Records the failing type's name and its exception, then moves on to the next
                    // type.
                    reportsWithProblems.Add(tst.Name);
                    exceptions.Add(ex);
                }
            }

            // Stays null when every type's attributes were read without error, so callers test
            // Exception for null.
            AggregateException aggregateException = null;
            if (exceptions.Count > 0)
            {

                StringBuilder errorMessage = GetErrorMessage(reportsWithProblems);

                // The message names the failing types, and the inner exceptions hold the details
                // in the same order.
                aggregateException = new AggregateException(errorMessage.ToString(),exceptions);


            }
            return new ReportsManifestResult(reports,aggregateException);
        }


        /// <summary>
        /// For example, GetReportTypesByType&lt;IReport&gt; returns each type that implements an
        /// interface named IReport, including interfaces such as IBowlerReport that extend it.
        /// </summary>
        public static List<Type> GetReportTypesByType<TReport>(string reportDllFullName)
        {


            // Unlike in GetReportList, load errors here propagate without wrapping.
            Type[] types = Assembly.LoadFile(reportDllFullName).GetTypes();
            Type type = typeof(TReport);

            List<Type> reportTypes = new List<Type>();

            foreach (Type tst in types)
            {

                // GetInterface matches on the simple name only, so an interface of the same name
                // in another namespace also matches.
                if (tst.GetInterface(type.Name) != null)
                {
                    reportTypes.Add(tst);
                }
            }
            return reportTypes;
        }

        /// <summary>
        /// For example, failing types A and B give "The following reports had problems loading: A,
        /// B".
        /// </summary>
        private static StringBuilder GetErrorMessage(List<string> reportsWithProblems)
        {
            StringBuilder errorMessage = new StringBuilder("The following reports had problems loading: ");
            int counter = 0;
            foreach (string rp in reportsWithProblems)
            {
                if (counter > 0)
                {
                    errorMessage.Append(", ");
                }
                counter++;
                errorMessage.Append(rp);
            }
            return errorMessage;
        }

        /// <summary>
        /// Conditional on DEBUG, so calls to it are compiled out of other builds and _isTest stays
        /// false there.
        /// </summary>
        [Conditional("DEBUG")]
        private static void GetTesting()
        {
            _isTest = true;
        }
    }
}
