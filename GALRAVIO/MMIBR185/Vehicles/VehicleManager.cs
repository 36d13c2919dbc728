/*
 * Holds the vehicle factory and the static state that the vehicle classes read when choosing
 * button labels. GetVehicle scans the GenericVehicle subclasses by reflection and creates the
 * first non-abstract one whose static Type field equals the requested DisplayType. The ETCS,
 * display and speed flags are static and shared by all vehicles. Each setter also raises
 * UpdateNecessary, a flag that resets itself when read, so one change is reported to a single read
 * only.
 */
using System;
using System.Linq;
using GALRAVIO.MMIBR185.Vehicles;
using System.Collections.Generic;

namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>
    /// class to manage the different locomotives
    /// </summary>
    public class VehicleManager
    {
        /// <summary>
        /// Registry returns this same instance, so entries a caller adds are visible to every other
        /// caller.
        /// </summary>
        private static Dictionary<GALRAVIO.MVBDevice.DisplayType, Type> m_Registry = new Dictionary<GALRAVIO.MVBDevice.DisplayType, Type>();

        /// <summary>
        /// dictionary with all classes, that derived from IVehcile
        /// </summary>
        public static Dictionary<GALRAVIO.MVBDevice.DisplayType, Type> Registry
        {
            get
            {
                return m_Registry;
            }
        }

        /// <summary>
        /// get new Instance of vehicle for specified DisplayType
        /// </summary>
        /// <param name="displayType">DisplayType</param>
        /// <returns>IVehicle (or null, if no vehicle was found)</returns>
        public static IVehicle GetVehicle(GALRAVIO.MVBDevice.DisplayType displayType)
        {
            Type superType = typeof(GenericVehicle);
            // Only subclasses defined in the same assembly as GenericVehicle are searched.
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(superType);
            var subTypes = EBuLaTools.Utils.ListSubClassesForType(thisAssembly, superType).ToArray();

            foreach (Type t in subTypes)
            {
                // Abstract types cannot be instantiated, so they are skipped before their Type
                // field is read.
                if (t.IsAbstract)
                    continue;

                // Each concrete subclass needs a public static field named Type holding a
                // DisplayType. Without one, fieldType is null and GetValue throws; a field of
                // another type makes the cast throw.
                System.Reflection.FieldInfo fieldType = t.GetField("Type");
                GALRAVIO.MVBDevice.DisplayType value = (GALRAVIO.MVBDevice.DisplayType)fieldType.GetValue(null);
                // The first match in enumeration order wins, so a later subclass with the same
                // DisplayType is never created.
                if (value == displayType)
                {
                    // Needs a public parameterless constructor; otherwise GetConstructor returns
                    // null and Invoke throws.
                    object instance = t.GetConstructor(new Type[] { }).Invoke(null);

                    // If a matching subclass does not implement IVehicle, the as-cast gives null,
                    // and the caller sees the same result as when nothing matched.
                    IVehicle veh = instance as IVehicle;

                    return veh;
                }
            }
            // No subclass carries the requested DisplayType.
            return null;
        }

        #region FahrzeugVariablen

        #region UpdateNecessary

        private static bool m_UpdateNecessary = false;
        public static bool UpdateNecessary
        {
            get
            {
                // Reading consumes the flag. For example, after ETCSReady is set, the first read
                // returns true and clears it, and the next read returns false until another setter
                // runs.
                if (m_UpdateNecessary)
                {
                    m_UpdateNecessary = false;
                    return true;
                }
                return false;
            }

            set
            {
                // Setting false clears a pending update without any read.
                m_UpdateNecessary = value;
            }
        }

        #endregion

        private static bool m_ETCSReady = false;
        /// <summary>
        /// true, wenn ETCS an Bord ist
        /// </summary>
        public static bool ETCSReady
        {
            get
            {
                return m_ETCSReady;
            }

            set
            {
                m_ETCSReady = value;
                // Raises UpdateNecessary even when the new value equals the old one, as the
                // ETCSActive, ETCSPlanningAreaVisible and CCDDisplay setters also do.
                UpdateNecessary = true;
            }
        }

        private static bool m_ETCSActive = false;
        /// <summary>
        /// true, wenn ETCS an Bord aktiv ist
        /// </summary>
        public static bool ETCSActive
        {
            get
            {
                return m_ETCSActive;
            }

            set
            {
                m_ETCSActive = value;
                UpdateNecessary = true;
            }
        }

        private static bool m_ETCSPlanningAreaVisible = false;
        /// <summary>
        /// true, wenn die ETCS-Fahrpläne auf dem GALRAVIO angezeigt werden
        /// </summary>
        public static bool ETCSPlanningAreaVisible
        {
            get
            {
                return m_ETCSPlanningAreaVisible;
            }

            set
            {
                m_ETCSPlanningAreaVisible = value;
                UpdateNecessary = true;
            }
        }

        /// <summary>
        /// Backing value for SpeedGreaterZero.
        /// </summary>
        private static bool m_SpeedGR0 = false;
        private static bool m_CCDDisplay = false;
        /// <summary>
        /// true, if the display ist CCD, false if it's TTD
        /// </summary>
        public static bool CCDDisplay
        {
            get
            {
                return m_CCDDisplay;
            }

            set
            {
                m_CCDDisplay = value;
                UpdateNecessary = true;
            }
        }

        /// <summary>
        /// speed greater zero
        /// </summary>
        public static bool SpeedGreaterZero
        {
            get
            {
                return m_SpeedGR0;
            }

            set
            {
                // Unlike the other setters, an unchanged value returns early, so repeated writes
                // of the same speed state do not raise UpdateNecessary.
                if (m_SpeedGR0 == value)
                    return;
                        
                m_SpeedGR0 = value;
                UpdateNecessary = true;
            }
        }

        #endregion
    }
}
