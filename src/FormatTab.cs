/*
 * Defines FormatTab, an entity with three string properties: FormatCSS, FormatText and
 * FormatClass. The entity does not keep their values in fields of its own. Each public getter and
 * setter calls EntityDetails.GetValue or SetValue with a static entry from PropertySetProperties.
 * Each entry bundles the property name, a stub that exposes the matching private field of a
 * DetailsClass instance by ref, and delegates for the read-only check, validation, reading and
 * writing the implementation entity through IImplementation, and change handling. A separate
 * static entry tells the details layer how to construct a FormatTab for an entity set, what to run
 * after creation and whether saving with errors is allowed.
 */
namespace LightSwitchApplication
{
    /// <summary>
    /// Holds no property values in fields of its own. Every read and write goes through
    /// EntityDetails with a static entry from DetailsClass.PropertySetProperties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    public sealed class FormatTab : global::Microsoft.LightSwitch.Framework.Base.EntityObject<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>
    {
        /// <summary>
        /// Creates a new instance of an entity with the default entity set specified.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FormatTab()
            : this(null)
        {
        }

        /// <summary>
        /// Creates a new instance of an entity with the specified entity set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FormatTab(global::Microsoft.LightSwitch.Framework.EntitySet<FormatTab> entitySet)
            : base(entitySet)
        {
            // Runs after base(entitySet) has received the set, which is null when the
            // parameterless constructor is used. __FormatTab_CreateNew also builds entities
            // through this constructor, so entities made by the details layer and entities made
            // with new both go through Initialize.
            global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.Initialize(this);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Microsoft.LightSwitch.IApplication<global::LightSwitchApplication.DataWorkspace> Application
        {
            get
            {
                // Returns the static Application.Current. The result does not depend on this
                // entity, its entity set or its workspace, so it is the same for every FormatTab.
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LightSwitchApplication.DataWorkspace DataWorkspace
        {
            // The result depends on the entity set attached to this entity. The chain goes from
            // entity set details to data service to workspace, and the cast to DataWorkspace
            // assumes the workspace is this application's type.
            get
            {
                return (global::LightSwitchApplication.DataWorkspace)this.Details.EntitySet.Details.DataService.Details.DataWorkspace;
            }
        }

        /// <summary>
        /// Gets or sets the value of the "FormatCSS" property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FormatCSS
        {
            get
            {
                // The value is not held on this object. GetValue is keyed by the static FormatCSS
                // entry, whose stub lets the details layer reach the _FormatCSS field of this
                // entity's DetailsClass.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.GetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatCSS);
            }
            set
            {
                // The entry passed here also carries the read-only, validation and change
                // delegates defined in PropertySetProperties. For FormatCSS these allow every
                // write, add no validation results and do nothing on change.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.SetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatCSS, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the "FormatText" property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FormatText
        {
            get
            {
                // Reads through the FormatText entry, so the value comes from the _FormatText
                // field of this entity's DetailsClass.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.GetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatText);
            }
            set
            {
                // Writes through the FormatText entry, whose read-only, validation and change
                // delegates are all permissive no-ops.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.SetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatText, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of the "FormatClass" property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FormatClass
        {
            get
            {
                // Reads through the FormatClass entry, which is backed by _FormatClass in
                // DetailsClass.
                return global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.GetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatClass);
            }
            set
            {
                // Writes through the FormatClass entry. Like the other two properties, it has no
                // read-only rule, validation or change handler.
                global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.SetValue<string>(this, FormatTab.DetailsClass.PropertySetProperties.FormatClass, value);
            }
        }

        /// <summary>
        /// DetailsClass provides the entity details implementation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, global::LightSwitchApplication.FormatTab.DetailsClass.IImplementation, global::LightSwitchApplication.FormatTab.DetailsClass.PropertySet, global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>, global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>>
        {
            /// <summary>
            /// Bundles the three static callbacks into the entity-level entry: the factory, the
            /// after-creation hook and the save-with-errors rule. All three are method groups
            /// converted to delegates, so the entry is complete as soon as this static initializer
            /// runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.Entry __FormatTabEntry = new global::Microsoft.LightSwitch.Details.Framework.Base.EntityDetails<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass>.Entry(__FormatTab_CreateNew, __FormatTab_Created, __FormatTab_AllowSaveWithErrors);

            /// <summary>
            /// Per-entity storage for FormatCSS. It is reached only by ref through _FormatCSS_Stub
            /// when the details layer invokes the stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data _FormatCSS;

            /// <summary>
            /// Per-entity storage for FormatText, reached only through _FormatText_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data _FormatText;

            /// <summary>
            /// Per-entity storage for FormatClass, reached only through _FormatClass_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data _FormatClass;

            static DetailsClass()
            {
                // Reading FormatCSS makes C# run every static field initializer of
                // PropertySetProperties. The FormatText and FormatClass entries therefore exist
                // too before DetailsClass is used, even though they are not read here.
                global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Entry __0 = FormatTab.DetailsClass.PropertySetProperties.FormatCSS;
            }

            private static global::LightSwitchApplication.FormatTab __FormatTab_CreateNew(global::Microsoft.LightSwitch.Framework.EntitySet<global::LightSwitchApplication.FormatTab> es)
            {
                // Builds the entity through the constructor that takes an entity set. The new
                // FormatTab is therefore bound to es and has been passed to Initialize, exactly
                // like an entity created with new FormatTab(es).
                return new global::LightSwitchApplication.FormatTab(es);
            }

            /// <summary>
            /// Runs after an entity is created. It has an empty body, so a new FormatTab keeps
            /// whatever the constructor and the details layer gave it.
            /// </summary>
            private static void __FormatTab_Created(global::LightSwitchApplication.FormatTab e)
            {
                // (nothing to do)
            }

            private static bool __FormatTab_AllowSaveWithErrors(global::LightSwitchApplication.FormatTab e)
            {
                // Returns false for every entity, so this rule never allows a FormatTab to be
                // saved while it has validation errors.
                return false;
            }

            public DetailsClass()
                : base()
            {
            }

            /// <summary>
            /// Gets the "Commands" command family for the "FormatTab" entity.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityCommandSet<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass> Commands
            {
                get
                {
                    // Re-exposes base.Commands under its concrete EntityCommandSet type. No
                    // commands specific to FormatTab are declared here.
                    return base.Commands;
                }
            }

            /// <summary>
            /// Gets the "Methods" method family for the "FormatTab" entity.
            /// </summary>
            public new global::Microsoft.LightSwitch.Details.Framework.EntityMethodSet<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass> Methods
            {
                get
                {
                    // Re-exposes base.Methods as the plain EntityMethodSet type. FormatTab
                    // declares no methods of its own.
                    return base.Methods;
                }
            }

            /// <summary>
            /// Gets the "Properties" property family for the "FormatTab" entity.
            /// </summary>
            public new global::LightSwitchApplication.FormatTab.DetailsClass.PropertySet Properties
            {
                get
                {
                    // Returns base.Properties typed as this entity's PropertySet. This is what
                    // lets callers reach the FormatCSS, FormatText and FormatClass property
                    // objects by name without a cast.
                    return base.Properties;
                }
            }

            /// <summary>
            /// Declares the model-defined properties in each property family.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.EntityPropertySet<FormatTab, FormatTab.DetailsClass>
            {
                /// <summary>
                /// Creates a PropertySet instance.
                /// </summary>
                public PropertySet()
                    : base()
                {
                }

                /// <summary>
                /// Gets the "FormatCSS" property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string> FormatCSS
                {
                    get
                    {
                        // Looks up the property object by the same static FormatCSS entry that the
                        // entity's getter and setter use. The as cast yields null instead of
                        // throwing if the registered item has another type.
                        return this.GetItem(FormatTab.DetailsClass.PropertySetProperties.FormatCSS) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>;
                    }
                }

                /// <summary>
                /// Gets the "FormatText" property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string> FormatText
                {
                    get
                    {
                        // The same lookup, keyed by the FormatText entry.
                        return this.GetItem(FormatTab.DetailsClass.PropertySetProperties.FormatText) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>;
                    }
                }

                /// <summary>
                /// Gets the "FormatClass" property.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string> FormatClass
                {
                    get
                    {
                        // The same lookup, keyed by the FormatClass entry.
                        return this.GetItem(FormatTab.DetailsClass.PropertySetProperties.FormatClass) as global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>;
                    }
                }
            }

            /// <summary>
            /// Defines the prototypes for the model-defined properties.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal class PropertySetProperties
            {
                private static void _FormatCSS_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data> c, global::LightSwitchApplication.FormatTab.DetailsClass d, object sf)
                {
                    // Receives a callback c, a details instance d and an extra argument sf, which
                    // is forwarded unchanged. Passing ref d._FormatCSS lets the callback read or
                    // replace that one entity's field.
                    c(d, ref d._FormatCSS, sf);
                }

                private static bool _FormatCSS_ComputeIsReadOnly(global::LightSwitchApplication.FormatTab e)
                {
                    // Ignores e and returns false, so FormatCSS is writable on every entity.
                    // Making it conditional would mean returning a value computed from e here.
                    return false;
                }

                /// <summary>
                /// Adds nothing to r, so FormatCSS has no property-level validation. Any rule for
                /// it would add its results to r here.
                /// </summary>
                private static void _FormatCSS_Validate(global::LightSwitchApplication.FormatTab e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _FormatCSS_GetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d)
                {
                    // Reads the stored value from the implementation entity behind the details
                    // object, using the FormatCSS member of IImplementation.
                    return d.ImplementationEntity.FormatCSS;
                }

                private static void _FormatCSS_SetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d, string v)
                {
                    // Writes v to the implementation entity unchanged. Nothing here trims, checks
                    // or converts the value, and null is passed through as it is.
                    d.ImplementationEntity.FormatCSS = v;
                }

                /// <summary>
                /// Called with the entity after a FormatCSS change. The body is empty, so no other
                /// property or state reacts to the change.
                /// </summary>
                private static void _FormatCSS_OnValueChanged(global::LightSwitchApplication.FormatTab e)
                {
                }

                private static void _FormatText_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data> c, global::LightSwitchApplication.FormatTab.DetailsClass d, object sf)
                {
                    // Exposes _FormatText of the given details instance by ref to the framework
                    // callback.
                    c(d, ref d._FormatText, sf);
                }

                private static bool _FormatText_ComputeIsReadOnly(global::LightSwitchApplication.FormatTab e)
                {
                    // FormatText is writable on every entity, since the entity argument is
                    // ignored.
                    return false;
                }

                /// <summary>
                /// No validation for FormatText: nothing is added to r.
                /// </summary>
                private static void _FormatText_Validate(global::LightSwitchApplication.FormatTab e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _FormatText_GetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d)
                {
                    // Reads FormatText from the implementation entity through IImplementation.
                    return d.ImplementationEntity.FormatText;
                }

                private static void _FormatText_SetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d, string v)
                {
                    // Writes v to the implementation entity's FormatText unchanged.
                    d.ImplementationEntity.FormatText = v;
                }

                /// <summary>
                /// Empty, so a change to FormatText triggers no further work.
                /// </summary>
                private static void _FormatText_OnValueChanged(global::LightSwitchApplication.FormatTab e)
                {
                }

                private static void _FormatClass_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data> c, global::LightSwitchApplication.FormatTab.DetailsClass d, object sf)
                {
                    // Exposes _FormatClass of the given details instance by ref to the framework
                    // callback.
                    c(d, ref d._FormatClass, sf);
                }

                private static bool _FormatClass_ComputeIsReadOnly(global::LightSwitchApplication.FormatTab e)
                {
                    // FormatClass is writable on every entity, since the entity argument is
                    // ignored.
                    return false;
                }

                /// <summary>
                /// No validation for FormatClass: nothing is added to r.
                /// </summary>
                private static void _FormatClass_Validate(global::LightSwitchApplication.FormatTab e, global::Microsoft.LightSwitch.EntityValidationResultsBuilder r)
                {
                }

                private static string _FormatClass_GetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d)
                {
                    // Reads FormatClass from the implementation entity through IImplementation.
                    return d.ImplementationEntity.FormatClass;
                }

                private static void _FormatClass_SetImplementationValue(global::LightSwitchApplication.FormatTab.DetailsClass d, string v)
                {
                    // Writes v to the implementation entity's FormatClass unchanged.
                    d.ImplementationEntity.FormatClass = v;
                }

                /// <summary>
                /// Empty, so a change to FormatClass triggers no further work.
                /// </summary>
                private static void _FormatClass_OnValueChanged(global::LightSwitchApplication.FormatTab e)
                {
                }

                public PropertySetProperties()
                    : base()
                {
                }

                /// <summary>
                /// The delegates must follow the Entry constructor's order: stub, read-only check,
                /// validation, implementation getter, implementation setter, change handler.
                /// Delegates of the same type from another property, such as
                /// _FormatText_GetImplementationValue, would still compile here but would read
                /// FormatText when FormatCSS is asked for.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry FormatCSS = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry("FormatCSS", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_Stub), new global::System.Func<LightSwitchApplication.FormatTab, bool>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_ComputeIsReadOnly), new global::System.Action<LightSwitchApplication.FormatTab, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_Validate), new global::System.Func<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_GetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_SetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatCSS_OnValueChanged));
                /// <summary>
                /// The entry for FormatText. Every delegate in it must be a _FormatText_ member, in
                /// the same order as the FormatCSS entry.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry FormatText = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry("FormatText", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_Stub), new global::System.Func<LightSwitchApplication.FormatTab, bool>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_ComputeIsReadOnly), new global::System.Action<LightSwitchApplication.FormatTab, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_Validate), new global::System.Func<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_GetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_SetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatText_OnValueChanged));
                /// <summary>
                /// The entry for FormatClass. Every delegate in it must be a _FormatClass_ member,
                /// in the same order.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry FormatClass = new global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<LightSwitchApplication.FormatTab, LightSwitchApplication.FormatTab.DetailsClass, string>.Entry("FormatClass", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<LightSwitchApplication.FormatTab.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.EntityStorageProperty<global::LightSwitchApplication.FormatTab, global::LightSwitchApplication.FormatTab.DetailsClass, string>.Data>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_Stub), new global::System.Func<LightSwitchApplication.FormatTab, bool>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_ComputeIsReadOnly), new global::System.Action<LightSwitchApplication.FormatTab, global::Microsoft.LightSwitch.EntityValidationResultsBuilder>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_Validate), new global::System.Func<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_GetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab.DetailsClass, string>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_SetImplementationValue), new global::System.Action<LightSwitchApplication.FormatTab>(global::LightSwitchApplication.FormatTab.DetailsClass.PropertySetProperties._FormatClass_OnValueChanged));
            }

            /// <summary>
            /// Defines the interface the entity uses to access its state manager.
            /// </summary>
            public interface IImplementation : global::Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                /// <summary>
                /// Read and written only through DetailsClass.ImplementationEntity by
                /// _FormatCSS_GetImplementationValue and _FormatCSS_SetImplementationValue.
                /// Renaming it or changing its type means changing those two delegates as well.
                /// </summary>
                string FormatCSS
                {
                    get;
                    set;
                }

                /// <summary>
                /// The member used by the FormatText implementation getter and setter delegates.
                /// </summary>
                string FormatText
                {
                    get;
                    set;
                }

                /// <summary>
                /// The member used by the FormatClass implementation getter and setter delegates.
                /// </summary>
                string FormatClass
                {
                    get;
                    set;
                }
            }
        }
    }
}
