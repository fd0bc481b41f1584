namespace OfflineCOMES
{
  using System;
  using System.Data.Entity.Core.Objects.DataClasses;
  using System.Runtime.Serialization;
  
      /// <summary>
      /// A class representing the vwAvailableSubject entity type.
      /// </summary>
      [Serializable()]
      [EdmEntityType(NamespaceName="COMESModel", Name="vwAvailableSubject")]
      [DataContract(IsReference=true)]
      public class vwAvailableSubject : EntityObject
      {
          /// <summary>
          /// Create a new vwAvailableSubject object.
          /// </summary>
          /// <param name="subjectCode">Initial value of the SubjectCode property.</param>
          /// <param name="subjectName">Initial value of the SubjectName property.</param>
          public static vwAvailableSubject CreatevwAvailableSubject(global::System.String subjectCode, global::System.String subjectName)
          {
              vwAvailableSubject vwAvailableSubject = new vwAvailableSubject();
              vwAvailableSubject.SubjectCode = subjectCode;
              vwAvailableSubject.SubjectName = subjectName;
              return vwAvailableSubject;
          }

          #region Primitive Properties

          [DataMember()]
          [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
          public global::System.String SubjectCode
          {
              get
              {
                  return _SubjectCode;
              }
              set
              {
                  if (_SubjectCode != value)
                  {
                      ReportPropertyChanging("SubjectCode");
                      _SubjectCode = StructuralObject.SetValidValue(value, false);
                      ReportPropertyChanged("SubjectCode");
                  }
              }
          }
          private global::System.String _SubjectCode;
    
          [DataMember()]
          [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
          public global::System.String SubjectName
          {
              get
              {
                  return _SubjectName;
              }
              set
              {
                  if (_SubjectName != value)
                  {
                      ReportPropertyChanging("SubjectName");
                      _SubjectName = StructuralObject.SetValidValue(value, false);
                      ReportPropertyChanged("SubjectName");
                  }
              }
          }
          private global::System.String _SubjectName;

          #endregion
      }
    
}
