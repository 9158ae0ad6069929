/*
 * Loads the per-unit default dimensions of the milling tools from the semicolon-separated file
 * DefaultValues.txt in the application's base directory and returns them by key. The static
 * constructor first sets every public static string property to its own name, so each property
 * acts as a lookup key, and then fills the table through Read. Callers pass such a key and a unit
 * to Get, for example Get(Unit.mm, DefaultValues.EndMillDiameter). Any failure while loading
 * happens in the static constructor, so it surfaces as a TypeInitializationException on the first
 * use of the class, and every later access to the class fails too.
 */
namespace JobSetupUI
{
   using System;
   using System.Collections.Generic;
   using System.Reflection;
   using System.IO;
   using FileIO = Microsoft.VisualBasic.FileIO;
   using MeldeRix;
 
    internal static class DefaultValues
    {
        static DefaultValues()
        {
            // Reflection makes each key equal to its property name, so a new tool dimension needs
            // only a new property plus a matching row in the file. The properties have public
            // setters, so reassigning one changes the key it hands out.
            foreach (PropertyInfo property in typeof(DefaultValues).GetProperties(BindingFlags.Static | BindingFlags.Public))
            {
                property.SetValue(null, property.Name);
            }

            // The file is found next to the executable through
            // AppDomain.CurrentDomain.BaseDirectory, not through the working directory, so the
            // lookup does not depend on where the process was started.
            FileInfo file = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultValues.txt"));
            if (!file.Exists)
            {
                throw new Exception(string.Format(@"File ""{0}"" does not exist", file.FullName));
            }
            Read(file.FullName);
        }

        /// <summary>
        /// Each row needs at least three fields: key, inch value, mm value. For a row
        /// "EndMillDiameter;0.5;12" the inch table gets 0.5 and the mm table gets 12 under the key
        /// "EndMillDiameter".
        /// </summary>
        private static void Read(string fileName)
        {
            // Only inch and mm get a table, so Get with any other Unit throws
            // KeyNotFoundException.
            values = new Dictionary<Unit,Dictionary<string,double>>();
            values.Add(Unit.inch, new Dictionary<string, double>());
            values.Add(Unit.mm, new Dictionary<string, double>());

            using (FileIO.TextFieldParser parser = new FileIO.TextFieldParser(fileName))
            {
                parser.TextFieldType = FileIO.FieldType.Delimited;
                parser.SetDelimiters(";");
                while (!parser.EndOfData)
                {
                    // A row with fewer than three fields throws IndexOutOfRangeException. A
                    // repeated key makes Dictionary.Add throw ArgumentException. Either one aborts
                    // the whole load.
                    string[] row = parser.ReadFields();
                    // double.Parse uses the current culture, so the decimal separator in the file
                    // must match the machine's regional settings, or a FormatException is thrown.
                    values[Unit.inch].Add(row[0], double.Parse(row[1]));
                    values[Unit.mm].Add(row[0], double.Parse(row[2]));
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when the key has no row in the file; there is no fallback
        /// value.
        /// </summary>
        public static double Get(Unit unit, string value)
        {
            return values[unit][value];
        }

        private static Dictionary<Unit, Dictionary<string, double>> values;
        /// <summary>
        /// Every property below only carries its own name once the static constructor has run; the
        /// numeric value lives in the file.
        /// </summary>
        public static string SphereMillDiameter { get; set; }
        public static string SphereMillShoulderDiameter { get; set; }
        public static string SphereMillShoulderBase { get; set; }
        public static string SphereMillShaftLength { get; set; }
        public static string SphereMillFluteLength { get; set; }
        public static string BarrelMillShoulderDiameter { get; set; }
        public static string BarrelMillShoulderBase { get; set; }
        public static string BarrelMillUpperDiameter { get; set; }
        public static string BarrelMillProfileRadius { get; set; }
        public static string BarrelMillCornerRadius { get; set; }
        public static string BarrelMillMaximumDiameter { get; set; }
        public static string BarrelMillShaftLength { get; set; }
        public static string BarrelMillFluteLength { get; set; }
        public static string BarrelMillDistanceRadial { get; set; }
        public static string BarrelMillDistanceAxial { get; set; }
        public static string BarrelMillReferenceDiameter { get; set; }
        public static string BullMillShoulderDiameter { get; set; }
        public static string BullMillShoulderBase { get; set; }
        public static string BullMillDiameter { get; set; }
        public static string BullMillCornerRadius { get; set; }
        public static string BullMillFluteLength { get; set; }
        public static string BullMillShaftLength { get; set; }
        public static string ChamferMillShoulderDiameter { get; set; }
        public static string ChamferMillShoulderBase { get; set; }
        public static string ChamferMillTaperAngle { get; set; }
        public static string ChamferMillOutsideDiameter { get; set; }
        public static string ChamferMillDiameter { get; set; }
        public static string ChamferMillFluteLength { get; set; }
        public static string ChamferMillShaftLength { get; set; }
        public static string ChamferMillCornerRadius { get; set; }
        public static string ConvexTipShoulderDiameter { get; set; }
        public static string ConvexTipShoulderBase { get; set; }
        public static string ConvexTipDiameter { get; set; }
        public static string ConvexTipConvexTipRadius { get; set; }
        public static string ConvexTipCornerRadius { get; set; }
        public static string ConvexTipFlatnessDiameter { get; set; }
        public static string ConvexTipShaftLength { get; set; }
        public static string ConvexTipFluteLength { get; set; }
        public static string DoveShoulderDiameter { get; set; }
        public static string DoveShoulderBase { get; set; }
        public static string DoveTaperAngle { get; set; }
        public static string DoveDiameter { get; set; }
        public static string DoveShaftLength { get; set; }
        public static string DoveFluteLength { get; set; }
        public static string DrillMillShoulderDiameter { get; set; }
        public static string DrillMillShoulderBase { get; set; }
        public static string DrillMillDiameter { get; set; }
        public static string DrillMillTipAngle { get; set; }
        public static string DrillMillShaftLength { get; set; }
        public static string DrillMillFluteLength { get; set; }
        public static string EndMillShoulderDiameter { get; set; }
        public static string EndMillShoulderBase { get; set; }
        public static string EndMillDiameter { get; set; }
        public static string EndMillShaftLength { get; set; }
        public static string EndMillFluteLength { get; set; }
        public static string LollipopShoulderDiameter { get; set; }
        public static string LollipopShoulderBase { get; set; }
        public static string LollipopOutsideDiameter { get; set; }
        public static string LollipopDiameter { get; set; }
        public static string LollipopFluteLength { get; set; }
        public static string LollipopShaftLength { get; set; }
        public static string SlotMillCornerRadius { get; set; }
        public static string SlotMillDiameter { get; set; }
        public static string SlotMillFluteLength { get; set; }
        public static string TaperMillShoulderDiameter { get; set; }
        public static string TaperMillShoulderBase { get; set; }
        public static string TaperMillTaperAngle { get; set; }
        public static string TaperMillDiameter { get; set; }
        public static string TaperMillFluteLength { get; set; }
        public static string TaperMillShaftLength { get; set; }
        public static string TaperMillCornerRadius { get; set; }
    }
}
