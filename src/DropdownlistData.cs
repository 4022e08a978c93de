/*
 * Exposes a data service with one entity set of FormatTab records and two queries that each take a
 * single FormatText string and return one FormatTab. The public members of DropdownlistData hold
 * no state of their own. The FormatTabs getter reads its value through
 * DataServiceDetails.GetValue, keyed by a static registration entry. Each query method fetches a
 * query object from DetailsClass.Methods, builds an invocation from an argument array and executes
 * it. Each static entry in MethodSetProperties and PropertySetProperties pairs a name with a stub
 * that hands a framework callback one private field of a given DetailsClass instance by ref, so
 * the entries are shared while the state stays per instance.
 */
namespace LightSwitchApplication
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class DropdownlistData : global::Microsoft.LightSwitch.Framework.Base.DataService<DropdownlistData, DropdownlistData.DetailsClass>
    {
        /// <summary>
        /// Takes no arguments and does no setup of its own. Everything the service exposes is
        /// reached through the inherited Details member, whose type is the nested DetailsClass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DropdownlistData()
            : base()
        {
        }

        /// <summary>
        /// Gets the "FormatTabs" entity set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Microsoft.LightSwitch.Framework.EntitySet<FormatTab> FormatTabs
        {
            get
            {
                // The value is not stored on this class. GetValue is given this service and the
                // static FormatTabs entry, and the entry's stub exposes the _FormatTabs field of
                // this service's DetailsClass to the details layer.
                return Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<DropdownlistData, DropdownlistData.DetailsClass>.GetValue<FormatTab>(this, DropdownlistData.DetailsClass.PropertySetProperties.FormatTabs);
            }
        }

        /// <summary>
        /// Invokes the "FormatTabs_Single" method.
        /// </summary>
        public global::LightSwitchApplication.FormatTab FormatTabs_Single(string FormatText)
        {
            // FormatText is wrapped in a one-element object array, the positional argument list of
            // the registered query, and Execute runs the invocation before returning. Nothing here
            // checks how many records matched. Any difference from FormatTabs_SingleOrDefault lies
            // only in which query object each name resolves to.
            return this.Details.Methods.FormatTabs_Single.CreateInvocation(new object[]
                        {
                            FormatText
                        }).Execute();
        }

        /// <summary>
        /// Invokes the "FormatTabs_SingleOrDefault" method.
        /// </summary>
        public global::LightSwitchApplication.FormatTab FormatTabs_SingleOrDefault(string FormatText)
        {
            // Takes the same path as FormatTabs_Single but goes through the
            // FormatTabs_SingleOrDefault entry. A null FormatText is put into the argument array
            // as it is, with no check at this level.
            return this.Details.Methods.FormatTabs_SingleOrDefault.CreateInvocation(new object[]
                        {
                            FormatText
                        }).Execute();
        }

        /// <summary>
        /// DetailsClass provides the data service details implementation
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<DropdownlistData, DropdownlistData.DetailsClass, DropdownlistData.DetailsClass.PropertySet, DropdownlistData.DetailsClass.MethodSet>
        {
            /// <summary>
            /// Per-instance storage for the FormatTabs entity set. The only code that reaches it is
            /// _FormatTabs_Stub, which passes it by ref to the framework callback.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data _FormatTabs;

            /// <summary>
            /// Per-instance storage for the FormatTabs_Single query. It is reached only by ref
            /// through _FormatTabs_Single_Stub.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data _FormatTabs_Single;

            /// <summary>
            /// Per-instance storage for the FormatTabs_SingleOrDefault query. It is kept separate
            /// from _FormatTabs_Single so that the two queries never share state.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data _FormatTabs_SingleOrDefault;

            /// <summary>
            /// Reading one static field of MethodSetProperties and one of PropertySetProperties
            /// makes C# run all static field initializers of both classes. This includes the
            /// FormatTabs_SingleOrDefault entry, which is not read here, so every entry exists
            /// before DetailsClass is first used.
            /// </summary>
            static DetailsClass()
            {
                global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry __0 = DropdownlistData.DetailsClass.MethodSetProperties.FormatTabs_Single;
                global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry __1 = DropdownlistData.DetailsClass.PropertySetProperties.FormatTabs;
            }

            public DetailsClass()
                : base()
            {
            }

            /// <summary>
            /// Returns the same object as base.Methods, typed as MethodSet. This lets
            /// FormatTabs_Single and FormatTabs_SingleOrDefault on the outer class reach the named
            /// query properties without a cast.
            /// </summary>
            public new global::LightSwitchApplication.DropdownlistData.DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Returns base.Properties typed as PropertySet, so callers can reach the FormatTabs
            /// property object by name.
            /// </summary>
            public new global::LightSwitchApplication.DropdownlistData.DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Declares the methods available on the DropdownlistData.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class MethodSet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceMethodSet<DropdownlistData, DropdownlistData.DetailsClass>
            {
                public MethodSet()
                    : base()
                {
                }

                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab> FormatTabs_Single
                {
                    get
                    {
                        // Looks up the item registered under the static FormatTabs_Single entry.
                        // The as cast yields null rather than throwing if the stored item has
                        // another type, and FormatTabs_Single on the outer class would then fail
                        // when it calls CreateInvocation.
                        return this.GetItem(DropdownlistData.DetailsClass.MethodSetProperties.FormatTabs_Single) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>;
                    }
                }

                public global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab> FormatTabs_SingleOrDefault
                {
                    get
                    {
                        // The same lookup, keyed by the FormatTabs_SingleOrDefault entry. It is
                        // the object that FormatTabs_SingleOrDefault on the outer class invokes.
                        return this.GetItem(DropdownlistData.DetailsClass.MethodSetProperties.FormatTabs_SingleOrDefault) as global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>;
                    }
                }
            }

            /// <summary>
            /// Declares the properties available on the DropdownlistData.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sealed class PropertySet : global::Microsoft.LightSwitch.Details.Framework.Base.DataServicePropertySet<DropdownlistData, DropdownlistData.DetailsClass>
            {
                public PropertySet()
                    : base()
                {
                }

                /// <summary>
                /// Gets the "FormatTabs" entity set.
                /// </summary>
                public global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab> FormatTabs
                {
                    get
                    {
                        // Keyed by the same static FormatTabs entry that the outer FormatTabs
                        // getter passes to GetValue. Both paths therefore resolve to the data in
                        // the _FormatTabs field of one DetailsClass instance.
                        return this.GetItem(DropdownlistData.DetailsClass.PropertySetProperties.FormatTabs) as global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<DropdownlistData, DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>;
                    }
                }
            }

            /// <summary>
            /// Defines the detail stubs to access methods available on the DropdownlistData detail class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal class MethodSetProperties
            {
                /// <summary>
                /// The framework supplies the callback c, the details instance d and an extra
                /// argument sf, which is forwarded unchanged. Passing ref d._FormatTabs_Single lets
                /// the callback read or replace that field on the instance d alone.
                /// </summary>
                private static void _FormatTabs_Single_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data> c, global::LightSwitchApplication.DropdownlistData.DetailsClass d, object sf)
                {
                    c(d, ref d._FormatTabs_Single, sf);
                }

                /// <summary>
                /// Same pattern as the stub above. It must name _FormatTabs_SingleOrDefault,
                /// because pointing it at the other query's field would make both entries act on
                /// one piece of state.
                /// </summary>
                private static void _FormatTabs_SingleOrDefault_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data> c, global::LightSwitchApplication.DropdownlistData.DetailsClass d, object sf)
                {
                    c(d, ref d._FormatTabs_SingleOrDefault, sf);
                }

                public MethodSetProperties()
                    : base()
                {
                }
                /// <summary>
                /// Pairs the name FormatTabs_Single with its stub. MethodSet.FormatTabs_Single
                /// passes this same entry to GetItem, so the entry is the key that links the query
                /// object to its field.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry FormatTabs_Single = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry("FormatTabs_Single", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data>(DropdownlistData.DetailsClass.MethodSetProperties._FormatTabs_Single_Stub));
                /// <summary>
                /// The entry for FormatTabs_SingleOrDefault, built the same way with its own name
                /// and stub.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry FormatTabs_SingleOrDefault = new global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry("FormatTabs_SingleOrDefault", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.CreateScalarQueryMethod<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data>(DropdownlistData.DetailsClass.MethodSetProperties._FormatTabs_SingleOrDefault_Stub));
            }

            /// <summary>
            /// Defines the detail stubs to access properties available on the DropdownlistData detail class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "14.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal class PropertySetProperties
            {
                private static void _FormatTabs_Stub(global::Microsoft.LightSwitch.Details.Framework.Base.DetailsCallback<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data> c, global::LightSwitchApplication.DropdownlistData.DetailsClass d, object sf)
                {
                    // Exposes _FormatTabs of the given instance by ref, so the framework can fill
                    // or read the entity set's data per service instance.
                    c(d, ref d._FormatTabs, sf);
                }

                public PropertySetProperties()
                    : base()
                {
                }
                /// <summary>
                /// Pairs the name FormatTabs with _FormatTabs_Stub. It is the key used both by the
                /// outer FormatTabs getter and by PropertySet.FormatTabs.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                public static readonly global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry FormatTabs = new global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Entry("FormatTabs", new global::Microsoft.LightSwitch.Details.Framework.Base.DetailsStub<global::LightSwitchApplication.DropdownlistData.DetailsClass, global::Microsoft.LightSwitch.Details.Framework.DataServiceEntitySetProperty<global::LightSwitchApplication.DropdownlistData, global::LightSwitchApplication.DropdownlistData.DetailsClass, global::LightSwitchApplication.FormatTab>.Data>(DropdownlistData.DetailsClass.PropertySetProperties._FormatTabs_Stub));
            }
        }
    }
}
