/*
 * Maps a relational contact directory onto Entity Framework objects. RolodexEntities holds the
 * connection and change tracker, hands out queries over five entity sets and queues new entities,
 * while five EntityObject subclasses each carry one row. Reads start from the context's query
 * properties and return tracked entities. New rows are built with a static factory method, passed
 * to an AddTo method, and written when the context's inherited SaveChanges runs. Every scalar
 * setter reports to the change tracker before and after the assignment, so edits to tracked
 * entities are saved without extra calls. Contacts link to one company and one rank and own a
 * collection of phone records, with both ends of each link kept in step by the relationship
 * manager, while user accounts stand alone.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("RolodexModel", "FK_CompanyContacts_Companies", "Companies", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(RolodexEF.Companies), "CompanyContacts", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(RolodexEF.CompanyContacts))]
[assembly: EdmRelationshipAttribute("RolodexModel", "FK_CompanyContactPhones_CompanyContacts", "CompanyContacts", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(RolodexEF.CompanyContacts), "CompanyContactPhones", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(RolodexEF.CompanyContactPhones))]
[assembly: EdmRelationshipAttribute("RolodexModel", "FK_CompanyContacts_Ranks", "Ranks", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(RolodexEF.Ranks), "CompanyContacts", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(RolodexEF.CompanyContacts))]

#endregion

namespace RolodexEF
{
    /// <summary>
    /// Entities read or added through one instance are tracked by that instance only, and
    /// ObjectContext holds the database connection and is disposable, so an instance should be
    /// disposed when its work is done. All three constructors pass "RolodexEntities" as the default
    /// container name, which is what lets bare set names such as "[Companies]" in the queries and
    /// "Companies" in the AddTo methods resolve without a container prefix.
    /// </summary>
    public class RolodexEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new RolodexEntities object using the connection string found in the 'RolodexEntities' section of the application configuration file.
        /// </summary>
        public RolodexEntities() : 
                base("name=RolodexEntities", "RolodexEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new RolodexEntities object.
        /// </summary>
        public RolodexEntities(string connectionString) : 
                base(connectionString, "RolodexEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new RolodexEntities object.
        /// </summary>
        public RolodexEntities(EntityConnection connection) : 
                base(connection, "RolodexEntities")
        {
        }

        #endregion
        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Companies> Companies
        {
            get
            {
                // The Entity SQL query is built on the first read and cached in _Companies. The
                // cached ObjectQuery holds no rows, so each enumeration runs a fresh query against
                // the database and returns entities tracked by this context.
                if ((this._Companies == null))
                {
                    this._Companies = base.CreateQuery<Companies>("[Companies]");
                }
                return this._Companies;
            }
        }
        /// <summary>
        /// Null until Companies is first read; later reads reuse the same query object rather than
        /// building a new one.
        /// </summary>
        private ObjectQuery<Companies> _Companies;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<CompanyContactPhones> CompanyContactPhones
        {
            get
            {
                // Same lazy caching as Companies. Phones come back without their owning contact
                // unless the query asks for it with Include("CompanyContacts").
                if ((this._CompanyContactPhones == null))
                {
                    this._CompanyContactPhones = base.CreateQuery<CompanyContactPhones>("[CompanyContactPhones]");
                }
                return this._CompanyContactPhones;
            }
        }
        private ObjectQuery<CompanyContactPhones> _CompanyContactPhones;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<CompanyContacts> CompanyContacts
        {
            get
            {
                // Contacts come back without their company, rank or phones; call
                // Include("Companies"), Include("Ranks") or Include("CompanyContactPhones") on
                // this query, or Load on the matching reference or collection later, to fetch
                // them.
                if ((this._CompanyContacts == null))
                {
                    this._CompanyContacts = base.CreateQuery<CompanyContacts>("[CompanyContacts]");
                }
                return this._CompanyContacts;
            }
        }
        private ObjectQuery<CompanyContacts> _CompanyContacts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Ranks> Ranks
        {
            get
            {
                // Ranks are cached the same way; each rank's contacts are fetched only when
                // included or loaded.
                if ((this._Ranks == null))
                {
                    this._Ranks = base.CreateQuery<Ranks>("[Ranks]");
                }
                return this._Ranks;
            }
        }
        private ObjectQuery<Ranks> _Ranks;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Users> Users
        {
            get
            {
                // Users has no related sets, so a query here returns complete account rows with
                // nothing more to load.
                if ((this._Users == null))
                {
                    this._Users = base.CreateQuery<Users>("[Users]");
                }
                return this._Users;
            }
        }
        private ObjectQuery<Users> _Users;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Companies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanies(Companies companies)
        {
            // Puts the company into the Added state under the Companies set; nothing is written
            // until SaveChanges runs on this context. An entity can be tracked by only one context
            // at a time, so passing one already attached elsewhere throws.
            base.AddObject("Companies", companies);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CompanyContactPhones EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanyContactPhones(CompanyContactPhones companyContactPhones)
        {
            // The string must match the entity set name in the container; a misspelt name compiles
            // but fails at run time.
            base.AddObject("CompanyContactPhones", companyContactPhones);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CompanyContacts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanyContacts(CompanyContacts companyContacts)
        {
            // AddObject also adds related entities that are not yet tracked, so a new contact
            // carrying new phones in its CompanyContactPhones collection needs only this one call.
            // A contact linked to an already-tracked company or rank leaves those entities in
            // their current state.
            base.AddObject("CompanyContacts", companyContacts);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Ranks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRanks(Ranks ranks)
        {
            // Adds a rank in the Added state; it is inserted on the next SaveChanges.
            base.AddObject("Ranks", ranks);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(Users users)
        {
            // Adds an account in the Added state; no uniqueness of UserName is checked here, so
            // any duplicate is only caught if the database enforces it.
            base.AddObject("Users", users);
        }

        #endregion
    }
    

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RolodexModel", Name="Companies")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Companies : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Companies object.
        /// </summary>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="companyName">Initial value of the CompanyName property.</param>
        /// <param name="dateAdded">Initial value of the DateAdded property.</param>
        public static Companies CreateCompanies(global::System.Int32 companyId, global::System.String companyName, global::System.DateTime dateAdded)
        {
            // Sets only the non-nullable scalars, and the result is not attached to any context. A
            // null companyName throws from the CompanyName setter before the object is returned.
            // Example: CreateCompanies(0, "Blue Pine", DateTime.Now) yields a company with an
            // empty contact collection, which must still go through AddToCompanies to be saved.
            Companies companies = new Companies();
            companies.CompanyId = companyId;
            companies.CompanyName = companyName;
            companies.DateAdded = dateAdded;
            return companies;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Announces the change before the field is written so the tracker can keep the
                // original value. For a key property on an entity already tracked by a context, EF
                // rejects the change at this point and throws.
                this.ReportPropertyChanging("CompanyId");
                // For value types SetValidValue returns the value unchanged; only the string
                // overload used elsewhere performs a check.
                this._CompanyId = StructuralObject.SetValidValue(value);
                // Marks the property modified so SaveChanges includes it in the UPDATE, and raises
                // PropertyChanged for any bound listeners.
                this.ReportPropertyChanged("CompanyId");
            }
        }
        private global::System.Int32 _CompanyId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                this.ReportPropertyChanging("CompanyName");
                // Passing false as the nullability flag makes SetValidValue throw a
                // ConstraintException when value is null, so a null name never reaches the field.
                // An empty string still passes.
                this._CompanyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateAdded
        {
            get
            {
                return _DateAdded;
            }
            set
            {
                this.ReportPropertyChanging("DateAdded");
                // DateTime cannot be null, so a company created with new rather than the factory
                // keeps default(DateTime) here unless this setter is called.
                this._DateAdded = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateAdded");
            }
        }
        private global::System.DateTime _DateAdded;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContacts_Companies", "CompanyContacts")]
        public EntityCollection<CompanyContacts> CompanyContacts
        {
            get
            {
                // Returns the live collection managed by the relationship manager. Adding a
                // contact to it sets that contact's Companies to this company, and removing one
                // clears that link. A company read without Include shows an empty collection until
                // CompanyContacts.Load() is called. XmlSerializer skips this property, while
                // DataContractSerializer includes it and, with IsReference on the class, writes
                // each company once even though its contacts point back to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CompanyContacts>("RolodexModel.FK_CompanyContacts_Companies", "CompanyContacts");
            }
            set
            {
                // Null is ignored and the existing collection is kept. A non-null collection is
                // registered as this end of FK_CompanyContacts_Companies.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CompanyContacts>("RolodexModel.FK_CompanyContacts_Companies", "CompanyContacts", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RolodexModel", Name="CompanyContactPhones")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CompanyContactPhones : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CompanyContactPhones object.
        /// </summary>
        /// <param name="companyContactPhoneId">Initial value of the CompanyContactPhoneId property.</param>
        /// <param name="phoneNumber">Initial value of the PhoneNumber property.</param>
        /// <param name="faxNumber">Initial value of the FaxNumber property.</param>
        public static CompanyContactPhones CreateCompanyContactPhones(global::System.Int32 companyContactPhoneId, global::System.String phoneNumber, global::System.String faxNumber)
        {
            // Both numbers are required non-null strings, so a contact without a fax needs an
            // empty string here, not null, or the FaxNumber setter throws. The phone record is not
            // linked to any contact until its CompanyContacts property is set.
            CompanyContactPhones companyContactPhones = new CompanyContactPhones();
            companyContactPhones.CompanyContactPhoneId = companyContactPhoneId;
            companyContactPhones.PhoneNumber = phoneNumber;
            companyContactPhones.FaxNumber = faxNumber;
            return companyContactPhones;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CompanyContactPhoneId
        {
            get
            {
                return _CompanyContactPhoneId;
            }
            set
            {
                this.ReportPropertyChanging("CompanyContactPhoneId");
                this._CompanyContactPhoneId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CompanyContactPhoneId");
            }
        }
        private global::System.Int32 _CompanyContactPhoneId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
            set
            {
                this.ReportPropertyChanging("PhoneNumber");
                // Stored as text exactly as given; no format or length check happens here, so any
                // limit comes from the database column when SaveChanges runs.
                this._PhoneNumber = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PhoneNumber");
            }
        }
        private global::System.String _PhoneNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FaxNumber
        {
            get
            {
                return _FaxNumber;
            }
            set
            {
                this.ReportPropertyChanging("FaxNumber");
                // Same non-null rule as PhoneNumber: a null fax throws a ConstraintException,
                // while an empty string is accepted.
                this._FaxNumber = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FaxNumber");
            }
        }
        private global::System.String _FaxNumber;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContactPhones_CompanyContacts", "CompanyContacts")]
        public CompanyContacts CompanyContacts
        {
            get
            {
                // Returns the single related contact. Value is null both when no contact is linked
                // and when the contact has not been loaded. The constructors do not turn on lazy
                // loading, so for a phone read without Include, call
                // CompanyContactsReference.Load() first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyContacts>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContacts").Value;
            }
            // Assigning a contact moves this phone into that contact's CompanyContactPhones
            // collection and out of any previous one; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyContacts>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContacts").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CompanyContacts> CompanyContactsReference
        {
            // Exposes the EntityReference itself. Its IsLoaded and Load() tell an unloaded link
            // apart from an empty one, which the CompanyContacts property cannot do.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CompanyContacts>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContacts");
            }
            set
            {
                // Null is ignored; otherwise the given reference is registered as this end of
                // FK_CompanyContactPhones_CompanyContacts.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CompanyContacts>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContacts", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RolodexModel", Name="CompanyContacts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CompanyContacts : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CompanyContacts object.
        /// </summary>
        /// <param name="companyContactId">Initial value of the CompanyContactId property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="baseSalary">Initial value of the BaseSalary property.</param>
        public static CompanyContacts CreateCompanyContacts(global::System.Int32 companyContactId, global::System.String firstName, global::System.String lastName, global::System.Decimal baseSalary)
        {
            // Birthday is left null, and company, rank and phones are left unset. A null FirstName
            // or LastName throws from its setter. BaseSalary is a decimal, so a value such as
            // 52000.50m is kept exactly, with none of the rounding that binary floating point
            // would introduce.
            CompanyContacts companyContacts = new CompanyContacts();
            companyContacts.CompanyContactId = companyContactId;
            companyContacts.FirstName = firstName;
            companyContacts.LastName = lastName;
            companyContacts.BaseSalary = baseSalary;
            return companyContacts;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CompanyContactId
        {
            get
            {
                return _CompanyContactId;
            }
            set
            {
                this.ReportPropertyChanging("CompanyContactId");
                this._CompanyContactId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CompanyContactId");
            }
        }
        private global::System.Int32 _CompanyContactId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                // Empty strings pass, so a contact can carry a blank first name; only null is
                // rejected.
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                this.ReportPropertyChanging("LastName");
                this._LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                this.ReportPropertyChanging("Birthday");
                // Birthday is the only optional scalar in the model. The attribute leaves
                // IsNullable at its default of true, so null means no birthday is known and is
                // saved as NULL.
                this._Birthday = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Birthday");
            }
        }
        private Nullable<global::System.DateTime> _Birthday;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BaseSalary
        {
            get
            {
                return _BaseSalary;
            }
            set
            {
                this.ReportPropertyChanging("BaseSalary");
                // SetValidValue does not check sign or size, so a negative or very large salary is
                // accepted here, and any fitting to the column's precision happens in the database
                // on save.
                this._BaseSalary = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BaseSalary");
            }
        }
        private global::System.Decimal _BaseSalary;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContacts_Companies", "Companies")]
        public Companies Companies
        {
            get
            {
                // Returns the contact's company only if that company is tracked by this context.
                // Both ends share one relationship, so after company.CompanyContacts.Load() each
                // loaded contact's Companies already returns that company without another query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("RolodexModel.FK_CompanyContacts_Companies", "Companies").Value;
            }
            // Setting a company adds this contact to that company's CompanyContacts collection and
            // removes it from the previous company's collection; null leaves the contact with no
            // company.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("RolodexModel.FK_CompanyContacts_Companies", "Companies").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Companies> CompaniesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("RolodexModel.FK_CompanyContacts_Companies", "Companies");
            }
            set
            {
                // Null is ignored; otherwise the given reference becomes this end of
                // FK_CompanyContacts_Companies.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Companies>("RolodexModel.FK_CompanyContacts_Companies", "Companies", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContactPhones_CompanyContacts", "CompanyContactPhones")]
        public EntityCollection<CompanyContactPhones> CompanyContactPhones
        {
            get
            {
                // Holds this contact's phone records. A phone added here gets this contact as its
                // CompanyContacts, and AddToCompanyContacts on a new contact also adds any
                // untracked phones found in this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CompanyContactPhones>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContactPhones");
            }
            set
            {
                // Null is ignored and the current collection is kept; a non-null collection is
                // registered as this end of FK_CompanyContactPhones_CompanyContacts.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CompanyContactPhones>("RolodexModel.FK_CompanyContactPhones_CompanyContacts", "CompanyContactPhones", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContacts_Ranks", "Ranks")]
        public Ranks Ranks
        {
            get
            {
                // Returns the job rank. As with Companies, null means either no rank or a rank not
                // yet loaded; RanksReference.IsLoaded tells the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ranks>("RolodexModel.FK_CompanyContacts_Ranks", "Ranks").Value;
            }
            // Setting a rank moves this contact between the ranks' CompanyContacts collections.
            // Example: moving a contact from rank A to rank B leaves A's loaded collection one
            // shorter and B's one longer.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ranks>("RolodexModel.FK_CompanyContacts_Ranks", "Ranks").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Ranks> RanksReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ranks>("RolodexModel.FK_CompanyContacts_Ranks", "Ranks");
            }
            set
            {
                // Null is ignored; otherwise the given reference becomes this end of
                // FK_CompanyContacts_Ranks.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ranks>("RolodexModel.FK_CompanyContacts_Ranks", "Ranks", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RolodexModel", Name="Ranks")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Ranks : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Ranks object.
        /// </summary>
        /// <param name="rankId">Initial value of the RankId property.</param>
        /// <param name="rank">Initial value of the Rank property.</param>
        public static Ranks CreateRanks(global::System.Int32 rankId, global::System.String rank)
        {
            // Rank holds the rank's label text and must not be null; RankId is the key that
            // contacts point to through FK_CompanyContacts_Ranks.
            Ranks ranks = new Ranks();
            ranks.RankId = rankId;
            ranks.Rank = rank;
            return ranks;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RankId
        {
            get
            {
                return _RankId;
            }
            set
            {
                this.ReportPropertyChanging("RankId");
                this._RankId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RankId");
            }
        }
        private global::System.Int32 _RankId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Rank
        {
            get
            {
                return _Rank;
            }
            set
            {
                this.ReportPropertyChanging("Rank");
                // Any non-null text is accepted, including an empty string or a label already used
                // by another rank.
                this._Rank = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Rank");
            }
        }
        private global::System.String _Rank;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("RolodexModel", "FK_CompanyContacts_Ranks", "CompanyContacts")]
        public EntityCollection<CompanyContacts> CompanyContacts
        {
            get
            {
                // Lists the contacts holding this rank, as far as they are loaded. Removing a
                // contact here clears its Ranks link, and adding one moves it from its previous
                // rank.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CompanyContacts>("RolodexModel.FK_CompanyContacts_Ranks", "CompanyContacts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CompanyContacts>("RolodexModel.FK_CompanyContacts_Ranks", "CompanyContacts", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="RolodexModel", Name="Users")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Users : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Users object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="role">Initial value of the Role property.</param>
        public static Users CreateUsers(global::System.Int32 userId, global::System.String userName, global::System.String password, global::System.String role)
        {
            // Each string must be non-null or its setter throws; beyond that nothing is checked,
            // so Role accepts any text and UserName is not compared with other accounts.
            Users users = new Users();
            users.UserId = userId;
            users.UserName = userName;
            users.Password = password;
            users.Role = role;
            return users;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            // Users has no navigation properties, so an account takes part in no relationship and
            // is read, added and saved on its own.
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                this._UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Int32 _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                this._Password = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Role
        {
            get
            {
                return _Role;
            }
            set
            {
                this.ReportPropertyChanging("Role");
                // Any non-null text is accepted; this model defines no list of allowed roles.
                this._Role = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Role");
            }
        }
        private global::System.String _Role;

        #endregion

    }

    #endregion

}
