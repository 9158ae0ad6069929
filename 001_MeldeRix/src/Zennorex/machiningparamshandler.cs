/*
 * Reads and writes a nested value on an object graph by reflection, following a dot-separated
 * path. Get walks the path through GetValue. At each level it matches the segment, ignoring case,
 * to a single public property, or failing that to a single public method called with no arguments.
 * Set walks the path through SetValue, which carries along the last property it passed and that
 * property's owner. When the walk reaches a Vectord, a new vector is built with one component
 * replaced and assigned back to that property. Both public methods catch any exception, show it in
 * a message box and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using MeldeRix;

namespace Zennorex
{
    public class MachiningParamsHandler
    {

        /// <summary>
        /// Shows the full exception text, stack trace included, in a modal warning box. Both public
        /// entry points report failures this way instead of rethrowing.
        /// </summary>
        static void ShowException(Exception exp)
        {
            MessageBox.Show(exp.ToString(), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Returns true and assigns value only when the path resolves to a non-null object. The
        /// cast is an unboxing or reference cast, so a boxed int read into a double throws, is
        /// shown, and returns false with value left unchanged.
        /// </summary>
        public static bool Get<T>(ref Object welrivikParams, string query, ref T value)
        {
            try
            {
                object found = GetValue(welrivikParams, query);
                if (found == null)
                    return false;
                value = (T)found;
                return true;
            }
            catch(Exception exp)
            {
                ShowException(exp);
                return false;
            }
        }
        public static bool Set<T>( ref Object welrivikParams ,string query, T value )
        {
            try
            {
                // Looks up the first path segment with the case-sensitive GetProperty. The result
                // seeds the property used for a later Vectord write-back.
                PropertyInfo pptyInfo = welrivikParams.GetType().GetProperty(query.Split('.')[0]);
                SetValue(welrivikParams,null, pptyInfo, query, value);
                return true;
            }
            catch(Exception exp)
            {
                ShowException(exp);
                return false;
            }
        }
        static private object GetValue(object parent, string query)
        {
            if (parent == null)
                return null;
            String[] parts = query.Split('.');
            if (parts.Length == 0)
                return null;
            Type type = parent.GetType();
            PropertyInfo[] pptyInfos = type.GetProperties();
            MethodInfo[] mdInfos = type.GetMethods();
            // Segment names are compared in lower case against every public property and method,
            // so "diameter" finds Diameter.
            List<PropertyInfo> pptyInfoList = pptyInfos.ToList().FindAll(prop => prop.Name.ToLower() == parts[0].ToLower());
            List<MethodInfo> mdInfoList = mdInfos.ToList().FindAll(prop => prop.Name.ToLower() == parts[0].ToLower());
            // A segment resolves only if it matches exactly one property or exactly one method, so
            // overloaded methods and unknown names give null. When both kinds match once, the
            // property is used.
            if (pptyInfoList.Count != 1 && mdInfoList.Count != 1)
                return null;
            object ret = null;
            if (pptyInfoList.Count == 1)
                ret = pptyInfoList[0].GetValue(parent);
            else
                ret = mdInfoList[0].Invoke(parent, null);

            if (parts.Length == 1)
            {
                return ret;
            }
            else
            {
                // For "Tool.Holder.Length", the rest after the first dot, "Holder.Length", is then
                // resolved on the value just read.
                int index = query.IndexOf(".");
                String strAfterDot = query.Substring(index + 1);
                return GetValue(ret, strAfterDot);
            }
        }
        static private void SetValue<T>(object parent, object oldParent, PropertyInfo parentProperty, string query, T value)
        {
            if (parent == null)
                return;
            String[] parts = query.Split('.');
            if (parts.Length == 0)
                return;
            Type type = parent.GetType();
            PropertyInfo[] pptyInfos = type.GetProperties();
            MethodInfo[] mdInfos = type.GetMethods();
            List<PropertyInfo> pptyInfoList = pptyInfos.ToList().FindAll(prop => prop.Name.ToLower() == parts[0].ToLower());
            List<MethodInfo> mdInfoList = mdInfos.ToList().FindAll(prop => prop.Name.ToLower() == parts[0].ToLower());
            if (pptyInfoList.Count != 1 && mdInfoList.Count != 1)
                return;

            object pptyParent = null;
            // The type is recognised by comparing its full name as a string.
            if (type.ToString() == "MeldeRix.Vectord")
            {
                // At this level the query is the last segment, such as "X". It has no dot, so
                // IndexOf gives -1 and Substring(0) keeps the whole string.
                int index = query.IndexOf(".");
                String strAfterDot = query.Substring(index + 1);
                double xVal = Convert.ToDouble(GetValue(parent, "X"));
                double yVal = Convert.ToDouble(GetValue(parent, "Y"));
                double zVal = Convert.ToDouble(GetValue(parent, "Z"));
                double setVal = Convert.ToDouble(value);
                Vectord valueToBeSet = new Vectord();
                switch (strAfterDot.ToLower())
                {
                    case "x":
                        valueToBeSet = new Vectord(setVal, yVal, zVal);
                        break;
                    case "y":
                        valueToBeSet = new Vectord(xVal, setVal, zVal);
                        break;
                    case "z":
                        valueToBeSet = new Vectord(xVal, yVal, setVal);
                        break;
                    default:
                        break;
                }
                // Writes the rebuilt vector into the property recorded one level up, on that
                // property's owner, so the change lands on the owning object.
                try
                {
                    parentProperty.SetValue(oldParent, valueToBeSet);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    throw;
                }
                return;
            }
            pptyParent = null;
            if (pptyInfoList.Count == 1)
            {
                // Records this property and its owner so that, if the next level is a Vectord,
                // they are the targets of the write-back. A method match leaves the earlier ones
                // in place.
                parentProperty = pptyInfoList[0];
                oldParent = parent;
                pptyParent = pptyInfoList[0].GetValue(parent);
            }
            else
                pptyParent = mdInfoList[0].Invoke(parent, null);

            if (parts.Length == 1)
            {
                try
                {
                    // On the last segment, value is assigned directly to the matched property of
                    // the current object.
                    pptyInfoList[0].SetValue(parent, value);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    throw;
                }
            }
            else
            {
                int index = query.IndexOf(".");
                String strAfterDot = query.Substring(index + 1);
                // Recurses with the rest of the path, passing on the recorded property and owner.
                SetValue(pptyParent, oldParent, parentProperty, strAfterDot, value);
            }

        }
    }//Ende Class
}//Ende Namespace
