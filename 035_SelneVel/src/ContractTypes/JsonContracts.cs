using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class FacingOffBarInput : TaskInputBase {
        
        private System.Nullable<Cutcc> cutccField;
        
        private bool cutccFieldSpecified;
        
        private System.Nullable<double> dmsField;
        
        private bool dmsFieldSpecified;
        
        private System.Nullable<Hand> handField;
        
        private bool handFieldSpecified;
        
        private System.Nullable<double> mmcxField;
        
        private bool mmcxFieldSpecified;
        
        private Roughness roughnessField;
        
        private System.Nullable<double> rpmxField;
        
        private bool rpmxFieldSpecified;
        
        private System.Nullable<double> widthField;
        
        private bool widthFieldSpecified;
        
        private System.Nullable<Wkpscc> wkpsccField;
        
        private bool wkpsccFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Cutcc> Cutcc {
            get {
                return this.cutccField;
            }
            set {
                this.cutccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutccSpecified {
            get {
                return this.cutccFieldSpecified;
            }
            set {
                this.cutccFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dms {
            get {
                return this.dmsField;
            }
            set {
                this.dmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified {
            get {
                return this.dmsFieldSpecified;
            }
            set {
                this.dmsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Hand> Hand {
            get {
                return this.handField;
            }
            set {
                this.handField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HandSpecified {
            get {
                return this.handFieldSpecified;
            }
            set {
                this.handFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Mmcx {
            get {
                return this.mmcxField;
            }
            set {
                this.mmcxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MmcxSpecified {
            get {
                return this.mmcxFieldSpecified;
            }
            set {
                this.mmcxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughness {
            get {
                return this.roughnessField;
            }
            set {
                this.roughnessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Rpmx {
            get {
                return this.rpmxField;
            }
            set {
                this.rpmxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RpmxSpecified {
            get {
                return this.rpmxFieldSpecified;
            }
            set {
                this.rpmxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Wkpscc> Wkpscc {
            get {
                return this.wkpsccField;
            }
            set {
                this.wkpsccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified {
            get {
                return this.wkpsccFieldSpecified;
            }
            set {
                this.wkpsccFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotPmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class CubicalSlotInput : TaskInputBase {
        
        private System.Nullable<double> depthField;
        
        private bool depthFieldSpecified;
        
        private System.Nullable<double> lengthField;
        
        private bool lengthFieldSpecified;
        
        private System.Nullable<double> radiusField;
        
        private bool radiusFieldSpecified;
        
        private System.Nullable<double> widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified {
            get {
                return this.radiusFieldSpecified;
            }
            set {
                this.radiusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class CubicalSlotFInput : CubicalSlotInput {
        
        private System.Nullable<double> allowbField;
        
        private bool allowbFieldSpecified;
        
        private System.Nullable<double> allowsField;
        
        private bool allowsFieldSpecified;
        
        private Roughness roughnessbField;
        
        private Roughness roughnesssField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allowb {
            get {
                return this.allowbField;
            }
            set {
                this.allowbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowbSpecified {
            get {
                return this.allowbFieldSpecified;
            }
            set {
                this.allowbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allows {
            get {
                return this.allowsField;
            }
            set {
                this.allowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowsSpecified {
            get {
                return this.allowsFieldSpecified;
            }
            set {
                this.allowsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHoleFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CubicalSlotPmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class CubicalSlotPmInput : CubicalSlotInput {
        
        private System.Nullable<Wkpscc> wkpsccField;
        
        private bool wkpsccFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Wkpscc> Wkpscc {
            get {
                return this.wkpsccField;
            }
            set {
                this.wkpsccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified {
            get {
                return this.wkpsccFieldSpecified;
            }
            set {
                this.wkpsccFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PocketRectHoleFInput : CubicalSlotPmInput {
        
        private System.Nullable<double> allowbField;
        
        private bool allowbFieldSpecified;
        
        private System.Nullable<double> allowsField;
        
        private bool allowsFieldSpecified;
        
        private Roughness roughnessbField;
        
        private Roughness roughnesssField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allowb {
            get {
                return this.allowbField;
            }
            set {
                this.allowbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowbSpecified {
            get {
                return this.allowbFieldSpecified;
            }
            set {
                this.allowbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allows {
            get {
                return this.allowsField;
            }
            set {
                this.allowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowsSpecified {
            get {
                return this.allowsFieldSpecified;
            }
            set {
                this.allowsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PocketRectHolePmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PocketRectHolePmInput : CubicalSlotPmInput {
        
        private System.Nullable<double> dmsField;
        
        private bool dmsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Dms {
            get {
                return this.dmsField;
            }
            set {
                this.dmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DmsSpecified {
            get {
                return this.dmsFieldSpecified;
            }
            set {
                this.dmsFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PocketRectHolePmfInput : PocketRectHolePmInput {

        private Roughness roughnessbField;

        private Roughness roughnesssField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class CubicalSlotPmfInput : CubicalSlotPmInput {

        private Roughness roughnessbField;

        private Roughness roughnesssField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderPmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderPmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class ShoulderInput : TaskInputBase {
        
        private System.Nullable<Axissp> axisspField;
        
        private bool axisspFieldSpecified;
        
        private System.Nullable<double> depthField;
        
        private bool depthFieldSpecified;
        
        private System.Nullable<double> lengthField;
        
        private bool lengthFieldSpecified;
        
        private System.Nullable<double> widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Axissp> Axissp {
            get {
                return this.axisspField;
            }
            set {
                this.axisspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AxisspSpecified {
            get {
                return this.axisspFieldSpecified;
            }
            set {
                this.axisspFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class ShoulderFInput : ShoulderInput {
        
        private System.Nullable<double> allowbField;
        
        private bool allowbFieldSpecified;
        
        private System.Nullable<double> allowsField;
        
        private bool allowsFieldSpecified;
        
        private Roughness roughnessbField;
        
        private Roughness roughnesssField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allowb {
            get {
                return this.allowbField;
            }
            set {
                this.allowbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowbSpecified {
            get {
                return this.allowbFieldSpecified;
            }
            set {
                this.allowbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allows {
            get {
                return this.allowsField;
            }
            set {
                this.allowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowsSpecified {
            get {
                return this.allowsFieldSpecified;
            }
            set {
                this.allowsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShoulderPmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class ShoulderPmInput : ShoulderInput {
        
        private System.Nullable<Wkpscc> wkpsccField;
        
        private bool wkpsccFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Wkpscc> Wkpscc {
            get {
                return this.wkpsccField;
            }
            set {
                this.wkpsccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified {
            get {
                return this.wkpsccFieldSpecified;
            }
            set {
                this.wkpsccFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class ShoulderPmfInput : ShoulderPmInput {

        private Roughness roughnessbField;

        private Roughness roughnesssField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnesss {
            get {
                return this.roughnesssField;
            }
            set {
                this.roughnesssField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfaceFInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfacePmInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfacePmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PlainSurfaceInput : TaskInputBase {
        
        private System.Nullable<double> intrField;
        
        private bool intrFieldSpecified;
        
        private System.Nullable<double> lengthField;
        
        private bool lengthFieldSpecified;
        
        private System.Nullable<double> widthField;
        
        private bool widthFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Intr {
            get {
                return this.intrField;
            }
            set {
                this.intrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntrSpecified {
            get {
                return this.intrFieldSpecified;
            }
            set {
                this.intrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PlainSurfaceFInput : PlainSurfaceInput {
        
        private System.Nullable<double> allowbField;
        
        private bool allowbFieldSpecified;
        
        private Roughness roughnessbField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Allowb {
            get {
                return this.allowbField;
            }
            set {
                this.allowbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowbSpecified {
            get {
                return this.allowbFieldSpecified;
            }
            set {
                this.allowbFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlainSurfacePmfInput))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PlainSurfacePmInput : PlainSurfaceInput {
        
        private System.Nullable<double> depthField;
        
        private bool depthFieldSpecified;
        
        private System.Nullable<Wkpscc> wkpsccField;
        
        private bool wkpsccFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> Depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Wkpscc> Wkpscc {
            get {
                return this.wkpsccField;
            }
            set {
                this.wkpsccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WkpsccSpecified {
            get {
                return this.wkpsccFieldSpecified;
            }
            set {
                this.wkpsccFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Eldatix.PRIBENIA.Contracts.CuttingData", IsNullable=true)]
    public class PlainSurfacePmfInput : PlainSurfacePmInput {

        private Roughness roughnessbField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Roughness Roughnessb {
            get {
                return this.roughnessbField;
            }
            set {
                this.roughnessbField = value;
            }
        }
    }
}
