/*
 * Carries the same members as ProductOilFB2Entity: HJ, ID, Project, ZSPM1 through ZSPM20, and ZJ.
 * Each is a private field exposed through a property whose setter assigns the field and then calls
 * the inherited RaisePropertyChanged with that property's name. The two classes are separate types
 * sharing only BaseEntity, so a change to one, such as a new column, has to be made in the other
 * by hand if both must stay aligned. Values are plain strings with no parsing, range checks or
 * change detection.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace Mibeto.KJPT.ClientEntity
{
   /// <summary>
   /// With no constructor of its own, a new instance has a null ID and null strings, and nothing is
   /// raised until a setter runs.
   /// </summary>
   public class ProductOilFB3Entity:BaseEntity
    {
        private string _HJ;

        public string HJ
        {
            get { return _HJ; }
            set { _HJ = value;RaisePropertyChanged("HJ"); }
        }
        /// <summary>
        /// Null here means no ID has been set; any assignment, including one back to null, makes
        /// the change call.
        /// </summary>
        private Nullable<int> _ID;

        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value;RaisePropertyChanged("ID"); }
        }
        /// <summary>
        /// Project is free text; nothing in this class limits it to particular values.
        /// </summary>
        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value;RaisePropertyChanged("Project"); }
        }
        /// <summary>
        /// Twenty ZSPM columns follow, listed in string order rather than numeric order, so ZSPM10
        /// sits right after ZSPM1 and ZSPM2 comes after ZSPM19.
        /// </summary>
        private string _ZSPM1;

        public string ZSPM1
        {
            get { return _ZSPM1; }
            set { _ZSPM1 = value;RaisePropertyChanged("ZSPM1"); }
        }
        private string _ZSPM10;

        public string ZSPM10
        {
            get { return _ZSPM10; }
            set { _ZSPM10 = value;RaisePropertyChanged("ZSPM10"); }
        }
        private string _ZSPM11;

        public string ZSPM11
        {
            get { return _ZSPM11; }
            set { _ZSPM11 = value;RaisePropertyChanged("ZSPM11"); }
        }
        private string _ZSPM12;

        public string ZSPM12
        {
            get { return _ZSPM12; }
            set { _ZSPM12 = value;RaisePropertyChanged("ZSPM12"); }
        }
        private string _ZSPM13;

        public string ZSPM13
        {
            get { return _ZSPM13; }
            set { _ZSPM13 = value;RaisePropertyChanged("ZSPM13"); }
        }
        private string _ZSPM14;

        public string ZSPM14
        {
            get { return _ZSPM14; }
            set { _ZSPM14 = value;RaisePropertyChanged("ZSPM14"); }
        }
        private string _ZSPM15;

        public string ZSPM15
        {
            get { return _ZSPM15; }
            set { _ZSPM15 = value;RaisePropertyChanged("ZSPM15"); }
        }
        private string _ZSPM16;

        public string ZSPM16
        {
            get { return _ZSPM16; }
            set { _ZSPM16 = value;RaisePropertyChanged("ZSPM16"); }
        }
        private string _ZSPM17;

        public string ZSPM17
        {
            get { return _ZSPM17; }
            set { _ZSPM17 = value;RaisePropertyChanged("ZSPM17"); }
        }
        private string _ZSPM18;

        public string ZSPM18
        {
            get { return _ZSPM18; }
            set { _ZSPM18 = value;RaisePropertyChanged("ZSPM18"); }
        }
        private string _ZSPM19;

        public string ZSPM19
        {
            get { return _ZSPM19; }
            set { _ZSPM19 = value;RaisePropertyChanged("ZSPM19"); }
        }
        private string _ZSPM2;

        public string ZSPM2
        {
            get { return _ZSPM2; }
            set { _ZSPM2 = value;RaisePropertyChanged("ZSPM2"); }
        }
        private string _ZSPM20;

        public string ZSPM20
        {
            get { return _ZSPM20; }
            // The quoted name must be kept in step with the property name, since the compiler does
            // not check it.
            set { _ZSPM20 = value;RaisePropertyChanged("ZSPM20"); }
        }
        private string _ZSPM3;

        public string ZSPM3
        {
            get { return _ZSPM3; }
            set { _ZSPM3 = value;RaisePropertyChanged("ZSPM3"); }
        }
        private string _ZSPM4;

        public string ZSPM4
        {
            get { return _ZSPM4; }
            set { _ZSPM4 = value;RaisePropertyChanged("ZSPM4"); }
        }
        private string _ZSPM5;

        public string ZSPM5
        {
            get { return _ZSPM5; }
            set { _ZSPM5 = value;RaisePropertyChanged("ZSPM5"); }
        }
        private string _ZSPM6;

        public string ZSPM6
        {
            get { return _ZSPM6; }
            set { _ZSPM6 = value;RaisePropertyChanged("ZSPM6"); }
        }
        private string _ZSPM7;

        public string ZSPM7
        {
            get { return _ZSPM7; }
            set { _ZSPM7 = value;RaisePropertyChanged("ZSPM7"); }
        }
        private string _ZSPM8;

        public string ZSPM8
        {
            get { return _ZSPM8; }
            set { _ZSPM8 = value;RaisePropertyChanged("ZSPM8"); }
        }
        private string _ZSPM9;

        public string ZSPM9
        {
            get { return _ZSPM9; }
            set { _ZSPM9 = value;RaisePropertyChanged("ZSPM9"); }
        }
        /// <summary>
        /// The backing field for ZJ is named zj, breaking the underscore pattern of the other
        /// fields; this has no effect on behavior.
        /// </summary>
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
