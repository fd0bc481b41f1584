/*
 * Defines the Entity Framework entity for a penalty setting in COMESModel: a key, an optional
 * code, a required description, and the collection of offence settings that refer to it. Every
 * scalar write goes through change-tracking notifications. The collection is served by the
 * relationship manager over FK_spdcOffenceSettings_1, whose other end is
 * spdcOffenceSetting.spdcPenaltySetting.
 */
namespace OfflineCOMES
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Linq;
    using System.Xml.Serialization;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="COMESModel", Name="spdcPenaltySetting")]
    public partial class spdcPenaltySetting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new spdcPenaltySetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static spdcPenaltySetting CreatespdcPenaltySetting(global::System.Int64 id, global::System.String description)
        {
            // The factory takes a description because it is the one required string. Passing null
            // makes the Description setter throw a ConstraintException before any entity is
            // returned.
            spdcPenaltySetting spdcPenaltySetting = new spdcPenaltySetting();
            spdcPenaltySetting.ID = id;
            spdcPenaltySetting.Description = description;
            return spdcPenaltySetting;
        }

        #endregion

        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter skips work when the value is unchanged; Code and Description
                // always report a change.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Passing true allows Code to hold null.
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Passing false marks Description as required, so SetValidValue rejects null with
                // a ConstraintException and the field keeps its old value. ReportPropertyChanging
                // has already run by the time that exception is thrown.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Returns the live collection of offence settings on this association, so adding a setting
        /// here links its spdcPenaltySetting to this entity. XmlIgnore and SoapIgnore keep the
        /// collection out of XML and SOAP output, while DataMember keeps it for data-contract
        /// serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("COMESModel", "FK_spdcOffenceSettings_1", "spdcOffenceSetting")]
        public EntityCollection<spdcOffenceSetting> spdcOffenceSettings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<spdcOffenceSetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcOffenceSetting");
            }
            set
            {
                // A null assignment is ignored, and a non-null collection is bound to this
                // entity's end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<spdcOffenceSetting>("COMESModel.FK_spdcOffenceSettings_1", "spdcOffenceSetting", value);
                }
            }
        }

        #endregion

    }
}
