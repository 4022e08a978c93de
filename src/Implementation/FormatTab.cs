/*
 * Defines the Entity Framework entity object behind the FormatTab entity, with the string key
 * FormatText and the nullable columns FormatCSS and FormatClass, serializable as a data contract.
 * Each setter reports changing and changed to the EntityObject change tracker. Once the
 * LightSwitch runtime calls Initialize with a host, every property-changed notification is also
 * forwarded to that host, so the entity definition layer sees the same changes.
 */
namespace LightSwitchApplication.Implementation
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="FormatTab")]
    public class FormatTab :
            global::System.Data.Objects.DataClasses.EntityObject,
            LightSwitchApplication.FormatTab.DetailsClass.IImplementation,
            global::Microsoft.LightSwitch.Internal.IEntityImplementation
    {
        /// <summary>
        /// Creates a new FormatTab object.
        /// </summary>
        /// <param name="formatText">Initial value of FormatText.</param>
        public static FormatTab CreateFormatTab(string formatText)
        {
            // Only the key is set; FormatCSS and FormatClass stay null, which their nullable
            // mappings allow.
            FormatTab formatTab = new FormatTab();
            formatTab.FormatText = formatText;
            return formatTab;
        }
    
        #region Primitive Properties
        private string _FormatCSS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatCSS
        {
            get
            {
                return _FormatCSS;
            }
            set
            {
                // Unlike FormatText, this setter reports a change even when the new value equals
                // the old one.
                this.ReportPropertyChanging("FormatCSS");
                _FormatCSS = value;
                this.ReportPropertyChanged("FormatCSS");
            }
        }
        private string _FormatText;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatText
        {
            get
            {
                return _FormatText;
            }
            set
            {
                // FormatText is the entity key, so notifications are skipped when nothing changes;
                // string != compares by value, so assigning an equal string raises nothing.
                if (_FormatText != value)
                {
                    this.ReportPropertyChanging("FormatText");
                    _FormatText = value;
                    this.ReportPropertyChanged("FormatText");
                }
            }
        }
        private string _FormatClass;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatClass
        {
            get
            {
                return _FormatClass;
            }
            set
            {
                this.ReportPropertyChanging("FormatClass");
                _FormatClass = value;
                this.ReportPropertyChanged("FormatClass");
            }
        }
    
        #endregion
        /// <summary>
        /// Null until Initialize runs; until then changes are reported only through the
        /// EntityObject base.
        /// </summary>
        private global::Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;
        global::Microsoft.LightSwitch.Internal.IEntityImplementationHost global::Microsoft.LightSwitch.Internal.IEntityImplementation.Host 
        {
            get { return __host; } 
        }
        void global::Microsoft.LightSwitch.Internal.IEntityImplementation.Initialize(global::Microsoft.LightSwitch.Internal.IEntityImplementationHost host)
        {
            __host = host;
        }
    
        /// <summary>
        /// Runs when the base reports a change; the null check lets changes made before Initialize,
        /// such as in CreateFormatTab, pass without a host.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
    
            if (__host != null)
            {
                // Forwards the same property name, for example FormatCSS, so the host can notify
                // its own listeners.
                __host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
