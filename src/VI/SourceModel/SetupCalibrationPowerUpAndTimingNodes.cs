/*
 * Declares seven DAQmx method-call node classes that share one pattern: power-up states, five
 * calibration setups and timing. Each node holds an Instance enum value, and its companion
 * NodeInstances helper maps that value to the implementation name stored in Target and to the icon
 * path. Outside code gets a node only through the static Create factory, because the constructors
 * are protected; the XML parser finds Create through the XmlParserFactoryMethod attribute, keyed
 * on the element name and the DAQmx namespace. When a node is parsed, Init registers a fixup that
 * rebuilds Target from the loaded Instance, because the persistence setter writes the field
 * without touching Target. Edits made through NodeInstance rebuild Target at once and enlist an
 * undoable transaction item.
 */
using System.Linq;
using System.Xml.Linq;

using LocalizationHelpers = NationalInstruments.Core.LocalizationHelpers;

using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Represents node instances of SetPowerUpStates
    /// </summary>
    public class SetPowerUpStatesNode : DAQmxMethodCall
    {
        /// <summary>
        /// The element name is used in three places: the local name in XmlElementName, the prefix
        /// of SpecificKind, and the key in the XmlParserFactoryMethod attribute on Create. Saved
        /// XML and the factory lookup both depend on this one string.
        /// </summary>
        const string ElementName = "SetPowerUpStates";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetPowerUpStatesNode.ExposeStaticProperty(
            "Instance",
	    	(SetPowerUpStatesNode obj) => obj.nodeInstance,
            (SetPowerUpStatesNode obj, object value) => obj.nodeInstance = (SetPowerUpStatesNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetPowerUpStatesNodeInstances.Instance>(),
	    	SetPowerUpStatesNodeInstances.Instance.SetPowerUpStatesAnalog);
 
        /// <summary>
        /// Starts as SetPowerUpStatesAnalog, the same value the Instance property symbol declares
        /// as its default. The symbol's getter and setter read and write this field directly.
        /// Loading a value through persistence therefore skips NodeInstance: Target is not rebuilt
        /// and no transaction item is recorded.
        /// </summary>
        SetPowerUpStatesNodeInstances.Instance nodeInstance = SetPowerUpStatesNodeInstances.Instance.SetPowerUpStatesAnalog;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetPowerUpStatesNode"/> class.
        /// </summary>
        protected SetPowerUpStatesNode()
        {
           // Field initializers run before the constructor body, so GetImplementation sees
           // SetPowerUpStatesAnalog here and Target starts out naming that implementation. The
           // name is wrapped with NotLocalized, which marks it as text that is not to be
           // translated.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetPowerUpStatesNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetPowerUpStatesNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // The element name together with the DAQmx namespace forms the XML tag, and the same
            // pair is registered on Create's attribute, so writing and reading agree.
            get { return XName.Get(SetPowerUpStatesNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // Joins the element name with the enum member's name from ToString, so each
                // instance selection gets a distinct kind string. With the default instance it is
                // built from "SetPowerUpStates" and "SetPowerUpStatesAnalog".
                return SourceModelUtility.GetInstanceName(SetPowerUpStatesNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetPowerUpStatesNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // Assigning the value already held does nothing: Target is not rebuilt and no
                // transaction item is added, so repeated identical sets leave the undo history
                // unchanged.
                if (value != nodeInstance)
                {
                    // The previous value is captured before the field is overwritten, because the
                    // transaction item is given both the old and the new value.
                    SetPowerUpStatesNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Target is rebuilt immediately, so the implementation name follows every edit
                    // made through this property.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetPowerUpStatesNodeInstances.GetImplementation(nodeInstance)));

                    // Records the change under "Instance", the same name the property symbol uses.
                    // The callback delegate receives a value and writes it to the field only; it
                    // does not rebuild Target or go back through this setter.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetPowerUpStatesNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetPowerUpStatesNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetPowerUpStatesNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetPowerUpStatesNode Create(IElementCreateInfo elementCreateInfo)
        {
            // The constructor is protected, so this factory is how the parser and other code
            // obtain a node. At this point Target is based on the field's initial value.
            SetPowerUpStatesNode newNodeInstance = new SetPowerUpStatesNode();

            // Init must run before the node is returned. For a parse, this is where the post-parse
            // fixup gets registered.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // The icon path is looked up from the current instance, so changing the instance also
            // changes the icon, with no extra state to update.
            return SetPowerUpStatesNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            // Base initialization runs first, and only then is the fixup registered.
            base.Init(info);

            // Only parsed nodes need the fixup. A node created any other way keeps the Target set
            // by its constructor or by NodeInstance.
            if (info.ForParse)
            {
                // The loaded Instance value arrives through the property symbol's setter, which
                // leaves Target alone, so Target is rebuilt in a fixup that runs after parsing.
                // The delegate ignores its element and services arguments and acts on this node.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetPowerUpStatesNode node)
        {
	    // Uses the same calculation as the constructor and the NodeInstance setter, but with the
	    // value that was loaded. Without it, a file storing an instance other than
	    // SetPowerUpStatesAnalog would keep the Analog-based Target set by the constructor.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetPowerUpStatesNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of SetupCSeriesCalibration
    /// </summary>
    public class SetupCSeriesCalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Serves as the XML local name, the SpecificKind prefix and the parser registration key,
        /// exactly as in the power-up node.
        /// </summary>
        const string ElementName = "SetupCSeriesCalibration";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetupCSeriesCalibrationNode.ExposeStaticProperty(
            "Instance",
	    	(SetupCSeriesCalibrationNode obj) => obj.nodeInstance,
            (SetupCSeriesCalibrationNode obj, object value) => obj.nodeInstance = (SetupCSeriesCalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetupCSeriesCalibrationNodeInstances.Instance>(),
	    	SetupCSeriesCalibrationNodeInstances.Instance.SetupCSeriesCalibration9218);
 
        /// <summary>
        /// This field has no initializer, so it starts at the enum type's zero value. The property
        /// symbol names SetupCSeriesCalibration9218 as its default, and it is the zero value, not
        /// that named default, that the constructor uses for the first Target.
        /// </summary>
        SetupCSeriesCalibrationNodeInstances.Instance nodeInstance;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetupCSeriesCalibrationNode"/> class.
        /// </summary>
        protected SetupCSeriesCalibrationNode()
        {
           // The field initializer is absent, so the Target built here comes from the zero value
           // of the enum. A parsed node's Target is corrected later by PostParseFixup.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupCSeriesCalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetupCSeriesCalibrationNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // Pairs the element name with the DAQmx namespace, the same pair given to Create's
            // factory attribute.
            get { return XName.Get(SetupCSeriesCalibrationNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // Yields a kind string built from "SetupCSeriesCalibration" and the current member
                // name, so each instance gets its own kind.
                return SourceModelUtility.GetInstanceName(SetupCSeriesCalibrationNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetupCSeriesCalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // An unchanged value returns early, without a rebuilt Target and without an undo
                // entry.
                if (value != nodeInstance)
                {
                    SetupCSeriesCalibrationNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Keeps Target in step with the newly selected instance before the change is
                    // recorded.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupCSeriesCalibrationNodeInstances.GetImplementation(nodeInstance)));

                    // The delegate restores only the field; Target is rebuilt only by this setter,
                    // the constructor and the post-parse fixup.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetupCSeriesCalibrationNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetupCSeriesCalibrationNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetupCSeriesCalibrationNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetupCSeriesCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            // The constructor is protected, so nodes are made here, by the parser through the
            // attribute above, or by derived classes.
            SetupCSeriesCalibrationNode newNodeInstance = new SetupCSeriesCalibrationNode();

            // Init has to be called on every node made here; for a parse it registers the Target
            // fixup.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Icon path follows the current instance selection.
            return SetupCSeriesCalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // The ForParse check limits the fixup to nodes read from XML.
            if (info.ForParse)
            {
                // Deferred so that Target is computed from the persisted Instance rather than from
                // the field's initial zero value.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetupCSeriesCalibrationNode node)
        {
	    // Rebuilds Target from the loaded field. If it did not run, a parsed node would keep the
	    // Target from the zero enum value even when the file stored another instance.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupCSeriesCalibrationNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of SetupDSACalibration
    /// </summary>
    public class SetupDSACalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Element name shared by XmlElementName, SpecificKind and the factory attribute; all three
        /// change together if it changes.
        /// </summary>
        const string ElementName = "SetupDSACalibration";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetupDSACalibrationNode.ExposeStaticProperty(
            "Instance",
	    	(SetupDSACalibrationNode obj) => obj.nodeInstance,
            (SetupDSACalibrationNode obj, object value) => obj.nodeInstance = (SetupDSACalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetupDSACalibrationNodeInstances.Instance>(),
	    	SetupDSACalibrationNodeInstances.Instance.SetupDSACalibration4463);
 
        /// <summary>
        /// This field is not initialized, so it holds the enum's zero value until the persisted
        /// value or NodeInstance sets it. The property symbol's declared default is
        /// SetupDSACalibration4463.
        /// </summary>
        SetupDSACalibrationNodeInstances.Instance nodeInstance;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetupDSACalibrationNode"/> class.
        /// </summary>
        protected SetupDSACalibrationNode()
        {
           // Initial Target comes from the enum's zero value, because this field has no
           // initializer.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupDSACalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetupDSACalibrationNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // Combines the element name with the DAQmx namespace for the XML tag.
            get { return XName.Get(SetupDSACalibrationNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // The kind string changes whenever the instance changes, because ToString gives
                // the member name.
                return SourceModelUtility.GetInstanceName(SetupDSACalibrationNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetupDSACalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // Equal values are skipped, so no redundant transaction item is enlisted.
                if (value != nodeInstance)
                {
                    // The old value is saved for the transaction item before the assignment below.
                    SetupDSACalibrationNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Rebuilds the qualified implementation name for the new instance.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupDSACalibrationNodeInstances.GetImplementation(nodeInstance)));

                    // Enlists the edit under "Instance". The delegate passed here assigns the
                    // field and nothing else.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetupDSACalibrationNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetupDSACalibrationNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetupDSACalibrationNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetupDSACalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            // Protected constructor; the parser reaches this factory by the element name and
            // namespace in the attribute.
            SetupDSACalibrationNode newNodeInstance = new SetupDSACalibrationNode();

            // Init must follow construction; during a parse it queues the Target fixup.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Icon lookup keyed on the current instance.
            return SetupDSACalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Only a parsed node gets the deferred Target rebuild.
            if (info.ForParse)
            {
                // Registered after base.Init, and runs after parsing, once the Instance value has
                // been written straight into the field.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetupDSACalibrationNode node)
        {
	    // Rebuilds Target from the parsed instance, replacing the value the constructor derived
	    // from the zero enum value.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupDSACalibrationNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of SetupFieldDAQCalibration
    /// </summary>
    public class SetupFieldDAQCalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// One string serves as the tag name, the kind prefix and the factory key.
        /// </summary>
        const string ElementName = "SetupFieldDAQCalibration";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetupFieldDAQCalibrationNode.ExposeStaticProperty(
            "Instance",
	    	(SetupFieldDAQCalibrationNode obj) => obj.nodeInstance,
            (SetupFieldDAQCalibrationNode obj, object value) => obj.nodeInstance = (SetupFieldDAQCalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetupFieldDAQCalibrationNodeInstances.Instance>(),
	    	SetupFieldDAQCalibrationNodeInstances.Instance.SetupFieldDAQCalibration11634);
 
        /// <summary>
        /// Left at the enum's zero value until a value is loaded or set. The symbol's default,
        /// SetupFieldDAQCalibration11634, is declared separately.
        /// </summary>
        SetupFieldDAQCalibrationNodeInstances.Instance nodeInstance;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetupFieldDAQCalibrationNode"/> class.
        /// </summary>
        protected SetupFieldDAQCalibrationNode()
        {
           // Target is first built from the zero enum value; parsing and NodeInstance both replace
           // it later.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupFieldDAQCalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetupFieldDAQCalibrationNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // Namespace-qualified tag, matching the pair on the Create attribute.
            get { return XName.Get(SetupFieldDAQCalibrationNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // Kind string derived from the element name and the member name of the current
                // instance.
                return SourceModelUtility.GetInstanceName(SetupFieldDAQCalibrationNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetupFieldDAQCalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // Early exit when the value is unchanged, so neither Target nor the transaction
                // log is touched.
                if (value != nodeInstance)
                {
                    // Kept for the transaction item, which records the old and new values.
                    SetupFieldDAQCalibrationNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Target follows the new instance before the transaction item is enlisted.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupFieldDAQCalibrationNodeInstances.GetImplementation(nodeInstance)));

                    // The callback writes only the field; Target is refreshed only by this setter,
                    // the constructor and the fixup.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetupFieldDAQCalibrationNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetupFieldDAQCalibrationNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetupFieldDAQCalibrationNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetupFieldDAQCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            // Factory used by the parser. Nodes cannot be constructed directly outside this class
            // and its subclasses.
            SetupFieldDAQCalibrationNode newNodeInstance = new SetupFieldDAQCalibrationNode();

            // Init runs before the node is returned, so a parsed node always has its fixup
            // registered.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Returns the icon for whichever instance is selected.
            return SetupFieldDAQCalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Fixup is registered only while parsing.
            if (info.ForParse)
            {
                // Deferred because the persisted Instance reaches the field directly through the
                // property symbol, which does not refresh Target.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetupFieldDAQCalibrationNode node)
        {
	    // Same calculation as in the constructor, now applied to the loaded value.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupFieldDAQCalibrationNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of SetupSCExpressCalibration
    /// </summary>
    public class SetupSCExpressCalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Element name used by XmlElementName, SpecificKind and the factory attribute alike.
        /// </summary>
        const string ElementName = "SetupSCExpressCalibration";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetupSCExpressCalibrationNode.ExposeStaticProperty(
            "Instance",
	    	(SetupSCExpressCalibrationNode obj) => obj.nodeInstance,
            (SetupSCExpressCalibrationNode obj, object value) => obj.nodeInstance = (SetupSCExpressCalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetupSCExpressCalibrationNodeInstances.Instance>(),
	    	SetupSCExpressCalibrationNodeInstances.Instance.SetupSCExpressCalibration4302);
 
        /// <summary>
        /// No initializer: the field holds the enum's zero value, not the symbol's declared default
        /// SetupSCExpressCalibration4302, until a value is loaded or set.
        /// </summary>
        SetupSCExpressCalibrationNodeInstances.Instance nodeInstance;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetupSCExpressCalibrationNode"/> class.
        /// </summary>
        protected SetupSCExpressCalibrationNode()
        {
           // Initial Target is derived from the zero enum value.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCExpressCalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetupSCExpressCalibrationNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // The element name qualified by the DAQmx namespace.
            get { return XName.Get(SetupSCExpressCalibrationNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // Kind string combining "SetupSCExpressCalibration" with the current member's
                // name.
                return SourceModelUtility.GetInstanceName(SetupSCExpressCalibrationNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetupSCExpressCalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // Skips all work, including the transaction entry, when the value is unchanged.
                if (value != nodeInstance)
                {
                    SetupSCExpressCalibrationNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Target is refreshed for the new instance.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCExpressCalibrationNodeInstances.GetImplementation(nodeInstance)));

                    // Recorded as an "Instance" change; the delegate updates the field only.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetupSCExpressCalibrationNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetupSCExpressCalibrationNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetupSCExpressCalibrationNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetupSCExpressCalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            // The factory is the entry point for the parser, since the constructor is protected.
            SetupSCExpressCalibrationNode newNodeInstance = new SetupSCExpressCalibrationNode();

            // Init must be called; for a parse it registers the fixup.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Icon depends only on the current instance.
            return SetupSCExpressCalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Only parsed nodes need Target rebuilt after loading.
            if (info.ForParse)
            {
                // Runs after parsing, when the loaded value has bypassed NodeInstance and Target
                // is still based on the zero enum value.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetupSCExpressCalibrationNode node)
        {
	    // Rebuilds Target from the loaded instance.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCExpressCalibrationNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of SetupSCXICalibration
    /// </summary>
    public class SetupSCXICalibrationNode : DAQmxMethodCall
    {
        /// <summary>
        /// Element name shared by the XML tag, the kind string and the factory key.
        /// </summary>
        const string ElementName = "SetupSCXICalibration";
        
        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = SetupSCXICalibrationNode.ExposeStaticProperty(
            "Instance",
	    	(SetupSCXICalibrationNode obj) => obj.nodeInstance,
            (SetupSCXICalibrationNode obj, object value) => obj.nodeInstance = (SetupSCXICalibrationNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<SetupSCXICalibrationNodeInstances.Instance>(),
	    	SetupSCXICalibrationNodeInstances.Instance.SetupSCXICalibration1102);
 
        /// <summary>
        /// Starts at the enum's zero value; the symbol's declared default is
        /// SetupSCXICalibration1102.
        /// </summary>
        SetupSCXICalibrationNodeInstances.Instance nodeInstance;
               
        /// <summary>
        /// Initializes a new instance of <see cref="SetupSCXICalibrationNode"/> class.
        /// </summary>
        protected SetupSCXICalibrationNode()
        {
           // Initial Target is built from the zero enum value.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCXICalibrationNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="SetupSCXICalibrationNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // The element name qualified by the DAQmx namespace.
            get { return XName.Get(SetupSCXICalibrationNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // Kind string combining "SetupSCXICalibration" with the current member's name.
                return SourceModelUtility.GetInstanceName(SetupSCXICalibrationNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal SetupSCXICalibrationNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // Unchanged values neither rebuild Target nor add an undo entry.
                if (value != nodeInstance)
                {
                    SetupSCXICalibrationNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Target is refreshed before the change is enlisted.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCXICalibrationNodeInstances.GetImplementation(nodeInstance)));

                    // The callback passed here assigns only the field.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(SetupSCXICalibrationNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="SetupSCXICalibrationNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(SetupSCXICalibrationNode.ElementName, "http://www.ni.com/DAQmx")]
        public static SetupSCXICalibrationNode Create(IElementCreateInfo elementCreateInfo)
        {
            // Factory reached by the parser through the attribute; the constructor is protected.
            SetupSCXICalibrationNode newNodeInstance = new SetupSCXICalibrationNode();

            // Init must run here so that parsed nodes get their fixup.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Icon follows the current instance.
            return SetupSCXICalibrationNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Fixup only for nodes created during a parse.
            if (info.ForParse)
            {
                // Deferred rebuild of Target after the loaded Instance has been written directly
                // into the field.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(SetupSCXICalibrationNode node)
        {
	    // Rebuilds Target from the loaded instance.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(SetupSCXICalibrationNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


    /// <summary>
    /// Represents node instances of Timing
    /// </summary>
    public class TimingNode : DAQmxMethodCall
    {
        /// <summary>
        /// Unlike the other node classes, this element name is internal rather than private, so
        /// other code in the assembly can use "Timing" too. It is still the tag name, kind prefix
        /// and factory key. This class also declares a symbol that persists the fixed node
        /// terminals, using the connected fixed-reference serializer.
        /// </summary>
        internal const string ElementName = "Timing";
        
        /// <summary>
        /// Property symbol for the fixed node terminals.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeTerminalsPropertySymbol = TimingNode.ExposeFixedNodeTerminalsProperty<TimingNode>(
            PropertySerializers.NodeTerminalsConnectedFixedReferenceSerializer);

        /// <summary>
        /// Property symbol for <see cref="NodeInstance"/>.
        /// </summary>
        internal static readonly DynamicProperties.PropertySymbol NodeInstancePropertySymbol = TimingNode.ExposeStaticProperty(
            "Instance",
	    	(TimingNode obj) => obj.nodeInstance,
            (TimingNode obj, object value) => obj.nodeInstance = (TimingNodeInstances.Instance)value,
            PropertySerializers.CreateEnumSerializer<TimingNodeInstances.Instance>(),
	    	TimingNodeInstances.Instance.TimingSampleClock);
 
        /// <summary>
        /// Initialized to TimingSampleClock, matching the property symbol's default, so the
        /// constructor's Target and the declared default name the same instance.
        /// </summary>
        TimingNodeInstances.Instance nodeInstance = TimingNodeInstances.Instance.TimingSampleClock;
               
        /// <summary>
        /// Initializes a new instance of <see cref="TimingNode"/> class.
        /// </summary>
        protected TimingNode()
        {
           // The field initializer has already run, so Target starts out naming
           // TimingSampleClock's implementation.
           this.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(TimingNodeInstances.GetImplementation(nodeInstance)));
        }

        /// <summary>
        /// The Xml Element Name of a <see cref="TimingNode"/>.
        /// </summary>
        public override XName XmlElementName
        {
            // The element name qualified by the DAQmx namespace.
            get { return XName.Get(TimingNode.ElementName, "http://www.ni.com/DAQmx"); }
        }

        /// <summary>
        /// SpecificKind
        /// </summary>
        public override string SpecificKind
        {
            get 
            {
                // With the default instance, the kind string is built from "Timing" and
                // "TimingSampleClock".
                return SourceModelUtility.GetInstanceName(TimingNode.ElementName, nodeInstance.ToString()); 
            }
        }

        internal TimingNodeInstances.Instance NodeInstance
        {
            get
            {
                return nodeInstance;
            }
            set
            {
                // An unchanged value leaves Target and the transaction log alone.
                if (value != nodeInstance)
                {
                    TimingNodeInstances.Instance oldValue = nodeInstance;

                    nodeInstance = value;

                    // Target follows the newly chosen timing instance.
                    Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(TimingNodeInstances.GetImplementation(nodeInstance)));

                    // Enlisted as an "Instance" change; the delegate restores only the field.
                    this.TransactionRecruiter.EnlistPropertyItem(
                        this,
                        "Instance",
                        oldValue,
                        value,
                        delegate(TimingNodeInstances.Instance v, TransactionItemCallbackReason callbackReason) { nodeInstance = v; },
                        TransactionHints.Semantic);
            }
        }

    }

        /// <summary>
        /// Create a <see cref="TimingNode" /> instance from XML.
        /// </summary>
        /// <param name="elementCreateInfo">The element info.</param>
        /// <returns>The newly created instance.</returns>
        [XmlParserFactoryMethod(TimingNode.ElementName, "http://www.ni.com/DAQmx")]
        public static TimingNode Create(IElementCreateInfo elementCreateInfo)
        {
            // Factory for parser and code use; the constructor is protected.
            TimingNode newNodeInstance = new TimingNode();

            // Init has to run before the node is returned.
            newNodeInstance.Init(elementCreateInfo);

            return newNodeInstance;
        }
        
        /// <summary>
        /// Get resource path for node icon
        /// </summary>
        internal override string GetResourcePath()
        {
            // Icon path chosen by the current timing instance.
            return TimingNodeInstances.GetIcon(nodeInstance);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="info">The info.</param>
        protected override void Init(IElementCreateInfo info)
        {
            base.Init(info);

            // Fixup is registered only for nodes read from XML.
            if (info.ForParse)
            {
                // Runs after parsing, so Target reflects the loaded instance rather than
                // TimingSampleClock.
                info.FixupRegistrar.RegisterPostParseFixup(this, delegate(Element element, IElementServices services)
                {
                    PostParseFixup(this);
                });
            }
        }

        private static void PostParseFixup(TimingNode node)
        {
	    // Rebuilds Target from the loaded field, the same way the constructor and NodeInstance do.
	    node.Target = DAQmxMethodCall.CreateQualifiedName(LocalizationHelpers.NotLocalized(TimingNodeInstances.GetImplementation(node.nodeInstance)));	
        }
    }


}
