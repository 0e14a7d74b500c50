/*
 * Declares MTNav, a MyUnityAutoAdd subclass with name-list and current-name fields and a private
 * constructor. Also declares a static class whose eNav values carry ANav attributes with display
 * text.
 */
using UnityEngine;
using System.Collections.Generic;
using RalmeRex.ExtensionMethods.Unity;
using RalmeRex.ExtensionMethods;

namespace RalmeRex.MathTables
{
    public class MTNav : RalmeRex.MyUnityAutoAdd.MyUnityAutoAdd<MTNav>
    {
        public bool someTestFOrINspector;
        public List<string> names;
        public string current;

        /// <summary>
        /// Private constructor: code outside MTNav cannot create it with new.
        /// </summary>
        MTNav() { }
    }

    public static class NOTUSED
    {
        public enum eNav
        {
            [ANav("No Where")]
            NoWhere,
            [ANav("The Start")]
            Start,
            [ANav("Magic Here")]
            Settings,
            [ANav("The End is Nigh")]
            End
        };
        /// <summary>
        /// A private nested attribute, so it can only be applied inside NOTUSED, as on eNav above.
        /// </summary>
        class ANav : System.Attribute
        {
            internal ANav(string name)
            {

            }

            /// <summary>
            /// Name has a private setter, so only ANav itself can change _name.
            /// </summary>
            string _name;
            public string Name
            {
                get
                {
                    return _name;
                }
                private set
                {
                    _name = value;
                }
            }
        }


        public static void NavStart()
        {
        }

        public static void MTNavTests()
        {
        }

    }




}
