/*
 * Holds one customer's account, contact, address, banking and auditor details as a plain data
 * object, with each property passing straight through to a private field. Enterprise Library
 * validation attributes on the properties declare length, range and e-mail format rules, and a
 * self-validation method adds an account-number clash check against Data.CustomerData. Callers
 * build the object with the blank constructor or one of the two full constructors, adjust
 * properties, then call Validate and inspect the returned results. Setters never reject a value;
 * problems surface only through Validate. CustomerID is the shared state that decides whether
 * Validate performs the data lookup: below 1 it does, 1 or more it does not.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// HasSelfValidation makes Validation.Validate also run the [SelfValidation] methods below.
    /// Without it the account number uniqueness check never runs.
    /// </summary>
    [HasSelfValidation]
    public class Customer
    {
        #region Attributes

        /// <summary>
        /// Only the second full constructor and the CustomerID setter assign this, so the blank
        /// constructor and the first full constructor leave it at the Int32 default of 0.
        /// CheckAccNoUnique compares it against 1, so 0 and negative values both count as a record
        /// still subject to the uniqueness lookup.
        /// </summary>
        private Int32 _customerID;
        /// <summary>
        /// This value is passed to Data.CustomerData.SelectByAccountNo during Validate when the id
        /// is below 1, in addition to the length limits on the AccNo property.
        /// </summary>
        private string _accNo;
        private string _name;
        private string _salutation;
        private string _tradingName;
        private string _description;
        private Boolean _blocked;
        private string _taxNo;
        private string _registration;
        /// <summary>
        /// The group, area and terms ids are plain integers with no validator, so whatever they
        /// hold, including the blank constructor's starting value, passes Validate.
        /// </summary>
        private Int32 _customerGroupID;
        private Int32 _customerAreaID;
        private Int32 _termsID;
        /// <summary>
        /// The four Double fields have no rounding or clamping anywhere in this class; only
        /// SettlementDisc and AutomaticDisc are range checked, and only when Validate runs.
        /// </summary>
        private Double _creditLimit;
        private Double _intRate;
        private Double _settlementDisc;
        private Double _automaticDisc;
        private Boolean _chargeTax;
        private Boolean _checkTerms;
        private Boolean _printStatements;
        private string _telephone1;
        private string _telephone2;
        private string _fax;
        private string _email;
        private string _cell;
        private string _web;
        private string _accountsName;
        private string _accountsEmail;
        private string _purchasesName;
        private string _purchasesEmail;
        /// <summary>
        /// Box, Add and Delivery each hold four separate lines of 50 characters at most, checked
        /// one by one; the class does not join or compare them.
        /// </summary>
        private string _box1;
        private string _box2;
        private string _box3;
        private string _box4;
        private string _add1;
        private string _add2;
        private string _add3;
        private string _add4;
        private string _delivery1;
        private string _delivery2;
        private string _delivery3;
        private string _delivery4;
        private string _bank;
        private string _branch;
        private string _branchCode;
        private string _bankAccNo;
        private string _accountType;
        private string _typeOfBusiness;
        private string _yearStarted;
        private string _bankTelephone;
        private string _bankContact;
        private string _bankRiskCode;
        private string _bankYearOpened;
        private string _auditor;
        private string _auditorTelephone;
        private string _auditorContact;
        /// <summary>
        /// Like _blocked, _select and _SMSOptOut, this flag has no validator on its property, so
        /// either value passes.
        /// </summary>
        private Boolean _rDCheques;
        private Boolean _select;
        /// <summary>
        /// These four descriptive strings are set only through their properties, never by a
        /// constructor, so a newly built record holds null in each until a caller fills them.
        /// </summary>
        private string _CustomerGroupCode;
        private string _CustomerGroupDescription;
        private string _CustomerAreaCode;
        private string _CustomerAreaDescription;
        private Boolean _SMSOptOut;
        #endregion Attributes

        #region Constractors

        /// <summary>
        /// Builds a blank record. Every text field starts as an empty string rather than null, so
        /// the length validators have a value to measure. AccNo and Name fail validation until they
        /// are filled in. CustomerGroupCode, CustomerGroupDescription, CustomerAreaCode and
        /// CustomerAreaDescription are not set here and stay null.
        /// </summary>
        public Customer()
        {
            _accNo = "";
            _name = "";
            _salutation = "";
            _tradingName = "";
            _description = "";
            _blocked = false;
            _taxNo = "";
            _registration = "";
            // Group, area and terms ids start at -1 rather than 0.
            _customerGroupID = -1;
            _customerAreaID = -1;
            _termsID = -1;
            // Zero sits on the inclusive lower bound of the discount ranges, so a blank record
            // passes SettlementDisc and AutomaticDisc validation without being edited.
            _creditLimit = 0;
            _intRate = 0;
            _settlementDisc =0;
            _automaticDisc = 0;
            // Tax charging, terms checking and statement printing are on by default. Blocked, RD
            // cheques, SMS opt-out and Select are off.
            _chargeTax = true;
            _checkTerms = true;
            _printStatements = true;
            _telephone1 = "";
            _telephone2 = "";
            _fax = "";
            _email = "";
            _cell = "";
            _web = "";
            _accountsName = "";
            _accountsEmail = "";
            _purchasesName = "";
            _purchasesEmail = "";
            _box1 = "";
            _box2 = "";
            _box3 = "";
            _box4 = "";
            _add1 = "";
            _add2 = "";
            _add3 = "";
            _add4 = "";
            _delivery1 = "";
            _delivery2 = "";
            _delivery3 = "";
            _delivery4 = "";
            _bank = "";
            _branch = "";
            _branchCode = "";
            _bankAccNo = "";
            _accountType = "";
            _typeOfBusiness = "";
            _yearStarted = "";
            _bankTelephone = "";
            _bankContact = "";
            _bankRiskCode = "";
            _bankYearOpened = "";
            _auditor = "";
            _auditorTelephone = "";
            _auditorContact = "";
            _rDCheques = false;
            _SMSOptOut = false;
            _select = false;
        }



        /// <summary>
        /// Takes every field except CustomerID, so the id stays 0. Because it is below 1,
        /// CheckAccNoUnique still looks the account number up for this record.
        /// </summary>
        public Customer(string accNo, string name, string salutation, string tradingName, string description, Boolean blocked, string taxNo, string registration, Int32 customerGroupID, Int32 customerAreaID, Int32 termsID, Double creditLimit, Double intRate, Double settlementDisc, Double automaticDisc, Boolean chargeTax, Boolean checkTerms, Boolean printStatements, string telephone1, string telephone2, string fax, string email, string cell, string web, string accountsName, string accountsEmail, string purchasesName, string purchasesEmail, string box1, string box2, string box3, string box4, string add1, string add2, string add3, string add4, string delivery1, string delivery2, string delivery3, string delivery4, string bank, string branch, string branchCode, string bankAccNo, string accountType, string typeOfBusiness, string yearStarted, string bankTelephone, string bankContact, string bankRiskCode, string bankYearOpened, string auditor, string auditorTelephone, string auditorContact, Boolean rDCheques, Boolean smsOptOut, Boolean select)
        {
            // The full constructors copy each argument as given, with no empty-string
            // substitution, so a null argument leaves that field null rather than empty as the
            // blank constructor would.
            _accNo = accNo;
            _name = name;
            _salutation = salutation;
            _tradingName = tradingName;
            _description = description;
            _blocked = blocked;
            _taxNo = taxNo;
            _registration = registration;
            _customerGroupID = customerGroupID;
            _customerAreaID = customerAreaID;
            _termsID = termsID;
            // Credit limit, interest rate and the two discounts are stored as passed; a discount
            // of 150, for example, is accepted here and is only reported when Validate runs.
            _creditLimit = creditLimit;
            _intRate = intRate;
            _settlementDisc = settlementDisc;
            _automaticDisc = automaticDisc;
            _chargeTax = chargeTax;
            _checkTerms = checkTerms;
            _printStatements = printStatements;
            _telephone1 = telephone1;
            _telephone2 = telephone2;
            _fax = fax;
            _email = email;
            _cell = cell;
            _web = web;
            _accountsName = accountsName;
            _accountsEmail = accountsEmail;
            _purchasesName = purchasesName;
            _purchasesEmail = purchasesEmail;
            _box1 = box1;
            _box2 = box2;
            _box3 = box3;
            _box4 = box4;
            _add1 = add1;
            _add2 = add2;
            _add3 = add3;
            _add4 = add4;
            _delivery1 = delivery1;
            _delivery2 = delivery2;
            _delivery3 = delivery3;
            _delivery4 = delivery4;
            _bank = bank;
            _branch = branch;
            _branchCode = branchCode;
            _bankAccNo = bankAccNo;
            _accountType = accountType;
            _typeOfBusiness = typeOfBusiness;
            _yearStarted = yearStarted;
            _bankTelephone = bankTelephone;
            _bankContact = bankContact;
            _bankRiskCode = bankRiskCode;
            _bankYearOpened = bankYearOpened;
            _auditor = auditor;
            _auditorTelephone = auditorTelephone;
            _auditorContact = auditorContact;
            _rDCheques = rDCheques;
            // The last three parameters are adjacent Booleans in the order rDCheques, smsOptOut,
            // select, so arguments passed in the wrong order still compile and land in the wrong
            // fields.
            _SMSOptOut = smsOptOut;
            _select = select;
        }

        /// <summary>
        /// Takes the id as well. With an id of 1 or more, CheckAccNoUnique skips the uniqueness
        /// lookup.
        /// </summary>
        public Customer(Int32 customerID, string accNo, string name, string salutation, string tradingName, string description, Boolean blocked, string taxNo, string registration, Int32 customerGroupID, Int32 customerAreaID, Int32 termsID, Double creditLimit, Double intRate, Double settlementDisc, Double automaticDisc, Boolean chargeTax, Boolean checkTerms, Boolean printStatements, string telephone1, string telephone2, string fax, string email, string cell, string web, string accountsName, string accountsEmail, string purchasesName, string purchasesEmail, string box1, string box2, string box3, string box4, string add1, string add2, string add3, string add4, string delivery1, string delivery2, string delivery3, string delivery4, string bank, string branch, string branchCode, string bankAccNo, string accountType, string typeOfBusiness, string yearStarted, string bankTelephone, string bankContact, string bankRiskCode, string bankYearOpened, string auditor, string auditorTelephone, string auditorContact, Boolean rDCheques, Boolean smsOptOut, Boolean select)
        {
            // Only this constructor sets the id. For example, 0 or -5 keeps the uniqueness lookup
            // active, while 42 turns it off.
            _customerID = customerID;
            _accNo = accNo;
            _name = name;
            _salutation = salutation;
            _tradingName = tradingName;
            _description = description;
            _blocked = blocked;
            _taxNo = taxNo;
            _registration = registration;
            _customerGroupID = customerGroupID;
            _customerAreaID = customerAreaID;
            _termsID = termsID;
            _creditLimit = creditLimit;
            _intRate = intRate;
            _settlementDisc = settlementDisc;
            _automaticDisc = automaticDisc;
            _chargeTax = chargeTax;
            _checkTerms = checkTerms;
            _printStatements = printStatements;
            _telephone1 = telephone1;
            _telephone2 = telephone2;
            _fax = fax;
            _email = email;
            _cell = cell;
            _web = web;
            _accountsName = accountsName;
            _accountsEmail = accountsEmail;
            _purchasesName = purchasesName;
            _purchasesEmail = purchasesEmail;
            _box1 = box1;
            _box2 = box2;
            _box3 = box3;
            _box4 = box4;
            _add1 = add1;
            _add2 = add2;
            _add3 = add3;
            _add4 = add4;
            _delivery1 = delivery1;
            _delivery2 = delivery2;
            _delivery3 = delivery3;
            _delivery4 = delivery4;
            _bank = bank;
            _branch = branch;
            _branchCode = branchCode;
            _bankAccNo = bankAccNo;
            _accountType = accountType;
            _typeOfBusiness = typeOfBusiness;
            _yearStarted = yearStarted;
            _bankTelephone = bankTelephone;
            _bankContact = bankContact;
            _bankRiskCode = bankRiskCode;
            _bankYearOpened = bankYearOpened;
            _auditor = auditor;
            _auditorTelephone = auditorTelephone;
            _auditorContact = auditorContact;
            _rDCheques = rDCheques;
            _SMSOptOut = smsOptOut;
            _select = select;
        }
        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Changing the id after construction also changes Validate's behaviour: a blank record
        /// given an id of 7 no longer has its account number looked up.
        /// </summary>
        public virtual Int32 CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }

        /// <summary>
        /// Both validators must pass. The first limits length to 20. The second also requires at
        /// least 1 character, so an empty account number gets the "may not be empty" message. For
        /// example, "" fails, "A1" passes, and 21 characters fails both.
        /// </summary>
        [ValidatorComposition(CompositionType.And)]
        [StringLengthValidator(20, MessageTemplate = "Maximum length is 20 characters")]
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 20, RangeBoundaryType.Inclusive, MessageTemplate = "The field may not be empty")]
        public virtual string AccNo
        {
            // The setter stores any string, including one of 25 characters or null, without
            // complaint; the length rules above are applied only when Validate is called.
            get { return _accNo; }
            set { _accNo = value; }
        }

        /// <summary>
        /// Same pair as AccNo with a 50 character limit. Name is required and may not be empty.
        /// </summary>
        [ValidatorComposition(CompositionType.And)]
        [StringLengthValidator(50, MessageTemplate = "Maximum length is 50 characters")]
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "The field may not be empty")]
        public virtual string Name
        {
            // As with AccNo, an empty name fails the inclusive lower bound of 1, so a record built
            // by the blank constructor is invalid until a name is set.
            get { return _name; }
            set { _name = value; }
        }

        [StringLengthValidator(50, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Salutation
        {
            // The single-argument form sets only the upper bound, so an empty salutation passes
            // and 51 characters fails.
            get { return _salutation; }
            set { _salutation = value; }
        }

        [StringLengthValidator(50, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string TradingName
        {
            // Same single-argument rule as Salutation: empty passes, more than 50 characters
            // fails.
            get { return _tradingName; }
            set { _tradingName = value; }
        }

        [StringLengthValidator(50, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Description
        {
            // Same 50 character upper limit, with empty allowed.
            get { return _description; }
            set { _description = value; }
        }

        public virtual Boolean Blocked
        {
            // No validator applies, so either value passes Validate.
            get { return _blocked; }
            set { _blocked = value; }
        }

        /// <summary>
        /// The lower bound is ignored, so an empty tax number is accepted. Only lengths above 20
        /// fail.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Ignore, 20, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 20 characters")]
        public virtual string TaxNo
        {
            get { return _taxNo; }
            set { _taxNo = value; }
        }

        /// <summary>
        /// Same rule as TaxNo: may be empty, at most 20 characters.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Ignore, 20, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 20 characters")]
        public virtual string Registration
        {
            // The getter returns the stored value unchanged, with no trimming of spaces before the
            // 20 character count.
            get { return _registration; }
            set { _registration = value; }
        }

        public virtual Int32 CustomerGroupID
        {
            // Setting this id does not touch CustomerGroupCode or CustomerGroupDescription; this
            // class does not keep the three in step, so callers must set them together.
            get { return _customerGroupID; }
            set { _customerGroupID = value; }
        }

        /// <summary>
        /// The group and area code and description properties carry no validators and start as
        /// null.
        /// </summary>
        public virtual string CustomerGroupCode
        {
            // Because no validator is attached, a null or very long group code does not cause
            // Validate to fail.
            get { return _CustomerGroupCode; }
            set { _CustomerGroupCode = value; }
        }

        public virtual string CustomerGroupDescription
        {
            // Same as the code: no validator, and null until assigned.
            get { return _CustomerGroupDescription; }
            set { _CustomerGroupDescription = value; }
        }

        public virtual Int32 CustomerAreaID
        {
            // Like the group id, changing this does not update CustomerAreaCode or
            // CustomerAreaDescription.
            get { return _customerAreaID; }
            set { _customerAreaID = value; }
        }

        public virtual string CustomerAreaCode
        {
            // No validator applies, and the value is null until assigned.
            get { return _CustomerAreaCode; }
            set { _CustomerAreaCode = value; }
        }

        public virtual string CustomerAreaDescription
        {
            // Same as the area code: unvalidated and null until assigned.
            get { return _CustomerAreaDescription; }
            set { _CustomerAreaDescription = value; }
        }

        public virtual Int32 TermsID
        {
            // No validator applies, so any value passes Validate, including the blank
            // constructor's starting value.
            get { return _termsID; }
            set { _termsID = value; }
        }

        /// <summary>
        /// Credit limit and interest rate carry no validator, so any Double, including a negative
        /// one, passes Validate.
        /// </summary>
        public virtual Double CreditLimit
        {
            get { return _creditLimit; }
            set { _creditLimit = value; }
        }

        public virtual Double IntRate
        {
            // No range rule applies, so any Double, including a negative one, is accepted.
            get { return _intRate; }
            set { _intRate = value; }
        }

        /// <summary>
        /// Inclusive range from 0 to 99.99. For example, 12.5 passes and 100 fails, as does any
        /// negative value.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 99.99, RangeBoundaryType.Inclusive, MessageTemplate = "Percentage should be 0% to 99.99% maximum")]
        public virtual Double SettlementDisc
        {
            // The bounds compare Double values directly: 99.99 passes, while 99.995 lies above the
            // inclusive upper bound and fails.
            get { return _settlementDisc; }
            set { _settlementDisc = value; }
        }

        /// <summary>
        /// Same 0 to 99.99 inclusive range as SettlementDisc.
        /// </summary>
        [RangeValidator(0.0, RangeBoundaryType.Inclusive, 99.99, RangeBoundaryType.Inclusive, MessageTemplate = "Percentage should be 0% to 99.99% maximum")]
        public virtual Double AutomaticDisc
        {
            // Both discount fields are checked independently; nothing limits their sum, so 60 and
            // 60 both pass.
            get { return _automaticDisc; }
            set { _automaticDisc = value; }
        }

        public virtual Boolean ChargeTax
        {
            // No validator applies to this flag or to CheckTerms and PrintStatements.
            get { return _chargeTax; }
            set { _chargeTax = value; }
        }

        public virtual Boolean CheckTerms
        {
            get { return _checkTerms; }
            set { _checkTerms = value; }
        }

        public virtual Boolean PrintStatements
        {
            get { return _printStatements; }
            set { _printStatements = value; }
        }

        /// <summary>
        /// For the contact, address and bank text fields, the lower bound is ignored, so empty is
        /// always allowed. Only the upper length is checked.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Telephone1
        {
            // For example, a 50 character number passes and 51 characters fails; the content is
            // not checked to be digits.
            get { return _telephone1; }
            set { _telephone1 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Telephone2
        {
            // Same 50 character cap as Telephone1, empty allowed.
            get { return _telephone2; }
            set { _telephone2 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Fax
        {
            // Same 50 character cap, with no format check on the content.
            get { return _fax; }
            set { _fax = value; }
        }

        /// <summary>
        /// Same rule as AccountsEmail: either empty or matching the e-mail pattern. The Or
        /// composition's message is reported when both fail.
        /// </summary>
        [StringLengthValidator(0, MessageTemplate = "The email address is not in a valid format")]
        [ValidatorComposition(CompositionType.Or, MessageTemplate = "The email address is not in a valid format")]
        [RegexValidator(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", MessageTemplate = "The email address is not in a valid format")]
        public virtual string Email
        {
            // Since the only length rule sits inside the Or, a value that matches the pattern
            // passes at any length; text with no @ fails both branches.
            get { return _email; }
            set { _email = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Cell
        {
            // Only length is checked, with the same 50 character cap as the telephone fields.
            get { return _cell; }
            set { _cell = value; }
        }

        public virtual Boolean SMSOptOut
        {
            // No validator applies. The property name differs in case from the constructor
            // parameter smsOptOut, but both reach the same field.
            get { return _SMSOptOut; }
            set { _SMSOptOut = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Web
        {
            // Only length is checked, so any text of up to 50 characters passes, whatever its
            // form.
            get { return _web; }
            set { _web = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string AccountsName
        {
            // Same 50 character cap with empty allowed; the name is not tied to AccountsEmail by
            // any rule.
            get { return _accountsName; }
            set { _accountsName = value; }
        }

        /// <summary>
        /// The upper bound of 0 means only an empty string passes the length check. Combined with
        /// Or, the field is valid when it is empty or matches the e-mail pattern.
        /// </summary>
        [StringLengthValidator(0, MessageTemplate = "The email address is not in a valid format")]
        [ValidatorComposition(CompositionType.Or, MessageTemplate = "The email address is not in a valid format")]
        [RegexValidator(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", MessageTemplate = "The email address is not in a valid format")]
        public virtual string AccountsEmail
        {
            // The pattern is anchored at both ends with ^ and $, so leading or trailing spaces
            // make the regex branch fail.
            get { return _accountsEmail; }
            set { _accountsEmail = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string PurchasesName
        {
            // Same 50 character cap, empty allowed.
            get { return _purchasesName; }
            set { _purchasesName = value; }
        }

        /// <summary>
        /// Same rule as AccountsEmail: either empty or matching the e-mail pattern.
        /// </summary>
        [StringLengthValidator(0, MessageTemplate = "The email address is not in a valid format")]
        [ValidatorComposition(CompositionType.Or, MessageTemplate = "The email address is not in a valid format")]
        [RegexValidator(@"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", MessageTemplate = "The email address is not in a valid format")]
        public virtual string PurchasesEmail
        {
            // As with the other e-mail fields, a value that matches the pattern has no length cap.
            get { return _purchasesEmail; }
            set { _purchasesEmail = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Box1
        {
            // Each of the four box lines is capped at 50 characters and may be empty.
            get { return _box1; }
            set { _box1 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Box2
        {
            // Same rule as Box1.
            get { return _box2; }
            set { _box2 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Box3
        {
            // Same rule as Box1.
            get { return _box3; }
            set { _box3 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Box4
        {
            // Same rule as Box1.
            get { return _box4; }
            set { _box4 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Add1
        {
            // Each of the four address lines is capped at 50 characters and may be empty.
            get { return _add1; }
            set { _add1 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Add2
        {
            // Same rule as Add1.
            get { return _add2; }
            set { _add2 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Add3
        {
            // Same rule as Add1.
            get { return _add3; }
            set { _add3 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Add4
        {
            // Same rule as Add1.
            get { return _add4; }
            set { _add4 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Delivery1
        {
            // The delivery lines follow the same 50 character rule as the address lines, and
            // nothing copies or compares one set to the other.
            get { return _delivery1; }
            set { _delivery1 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Delivery2
        {
            // Same rule as Delivery1.
            get { return _delivery2; }
            set { _delivery2 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Delivery3
        {
            // Same rule as Delivery1.
            get { return _delivery3; }
            set { _delivery3 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Delivery4
        {
            // Same rule as Delivery1.
            get { return _delivery4; }
            set { _delivery4 = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Bank
        {
            // Capped at 50 characters, empty allowed; nothing requires the other bank fields to be
            // filled when this one is.
            get { return _bank; }
            set { _bank = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Branch
        {
            // Same 50 character cap as Bank.
            get { return _branch; }
            set { _branch = value; }
        }

        /// <summary>
        /// The branch code is capped at 10 characters, shorter than the other bank fields.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Ignore, 10, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 10 characters")]
        public virtual string BranchCode
        {
            get { return _branchCode; }
            set { _branchCode = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 20, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 20 characters")]
        public virtual string BankAccNo
        {
            // Capped at 20 characters with no digit check, so letters and spaces are accepted.
            get { return _bankAccNo; }
            set { _bankAccNo = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 20, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 20 characters")]
        public virtual string AccountType
        {
            // Capped at 20 characters, empty allowed.
            get { return _accountType; }
            set { _accountType = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 30, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 30 characters")]
        public virtual string TypeOfBusiness
        {
            // Capped at 30 characters, between the 20 and 50 limits used elsewhere.
            get { return _typeOfBusiness; }
            set { _typeOfBusiness = value; }
        }

        /// <summary>
        /// At most 4 characters, for example "1998". The content is not checked to be digits.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Ignore, 4, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 4 characters")]
        public virtual string YearStarted
        {
            get { return _yearStarted; }
            set { _yearStarted = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string BankTelephone
        {
            // Same 50 character cap as the customer's own telephone fields.
            get { return _bankTelephone; }
            set { _bankTelephone = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string BankContact
        {
            // Capped at 50 characters, empty allowed.
            get { return _bankContact; }
            set { _bankContact = value; }
        }

        /// <summary>
        /// A single argument is the upper bound, so this allows at most 1 character, and empty is
        /// allowed. For example, "A" passes and "AB" fails.
        /// </summary>
        [StringLengthValidator(1, MessageTemplate = "Maximum length is 1 character")]
        public virtual string BankRiskCode
        {
            get { return _bankRiskCode; }
            set { _bankRiskCode = value; }
        }

        /// <summary>
        /// Same 4 character cap as YearStarted, with no digit check.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Ignore, 4, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 4 characters")]
        public virtual string BankYearOpened
        {
            get { return _bankYearOpened; }
            set { _bankYearOpened = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string Auditor
        {
            // Capped at 50 characters, empty allowed.
            get { return _auditor; }
            set { _auditor = value; }
        }

        /// <summary>
        /// The auditor telephone is capped at 20 characters, unlike the 50 allowed for the other
        /// telephone fields.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Ignore, 20, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 20 characters")]
        public virtual string AuditorTelephone
        {
            get { return _auditorTelephone; }
            set { _auditorTelephone = value; }
        }

        [StringLengthValidator(0, RangeBoundaryType.Ignore, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum length is 50 characters")]
        public virtual string AuditorContact
        {
            // Capped at 50 characters, empty allowed.
            get { return _auditorContact; }
            set { _auditorContact = value; }
        }

        public virtual Boolean RDCheques
        {
            // No validator applies, so either value passes.
            get { return _rDCheques; }
            set { _rDCheques = value; }
        }

        /// <summary>
        /// Select carries no validator.
        /// </summary>
        public virtual Boolean Select
        {
            get { return _select; }
            set { _select = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs every attribute validator on the properties, plus CheckAccNoUnique. The results
        /// collect all failures rather than stopping at the first one.
        /// </summary>
        public ValidationResults Validate()
        {
            // Invalid data does not throw; the caller must check IsValid on the returned results.
            // Each call repeats the account-number lookup when the id is below 1, so validating a
            // new record touches the data layer every time.
            return Validation.Validate(this);
        }
        #endregion Public Methods

        #region Protected Methods
        /// <summary>
        /// Called by the validation block during Validate because of the SelfValidation attribute.
        /// Renaming or removing the attribute stops it from running.
        /// </summary>
        [SelfValidation]
        protected void CheckAccNoUnique(ValidationResults results)
        {
            // The check runs only for records whose id is below 1, such as new records built
            // without an id. The && skips the data lookup entirely for records that already have
            // an id. A record found with the same account number counts as a clash.
            if (_customerID < 1 && Data.CustomerData.SelectByAccountNo(_accNo) != null)
            {
                // The key "AccNo" attaches the message to the AccNo property, so it is reported
                // alongside that field's length errors.
                results.AddResult(new ValidationResult("This account is not unique", this, "AccNo", "", null));
            }
        }
        #endregion
    }
}
