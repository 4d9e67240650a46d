/*
 * Defines the integer codes that report why a request failed validation. Codes are grouped into
 * numeric bands: request-level problems, general field rules, then one band per business area such
 * as accounts, items, invoices, bills, payments, payroll, orders and reports. Many members carry a
 * Message attribute holding their text, some with a {0} placeholder. Others carry no text at all.
 * Members marked Obsolete stay in the enum so their numbers remain defined, and some of them name
 * a newer member to use instead.
 */
using System;

namespace VALNEVIK.AccountRight.API.Core.Base
{
    /// <summary>
    /// No base type is given, so the enum is backed by int. Every member has an explicit value, so
    /// source order never decides a number. For example, moving Required above InternalError still
    /// leaves it at 100, and adding a member between two others shifts nothing.
    /// </summary>
    public enum ValidationErrorCodes
    {
        /// <summary>
        /// The 10–59 band covers problems with the request or company file as a whole, before any
        /// field of the payload is checked.
        /// </summary>
        CompanyFileVersionNoLongerSupported = 10,
        InternalError = 20,

        SerializationError = 50,
        /// <summary>
        /// The message has no placeholder, so its text is complete as written.
        /// </summary>
        [Message("A company file identifier is required to access this resource")]
        CompanyFileIdentifierIsRequired = 51,

        /// <summary>
        /// The 100–225 band holds field rules shared by all entities. This text holds a {0}
        /// placeholder, so it reads as complete only once that slot is filled.
        /// </summary>
        [Message("{0} is required")]
        Required = 100,
        /// <summary>
        /// Three related amount codes differ in what they reject. An amount of 0 matches this code
        /// and ZeroAmount (190), but not NegativeAmount (103). An amount of -5 matches this code
        /// and NegativeAmount.
        /// </summary>
        [Message("Amount must be a non-zero positive number")]
        ZeroOrNegativeAmount = 101,
        [Message("At least one item in the collection is required")]
        AtLeastOneItemRequired = 102,
        [Message("Amount must not be a negative number")]
        NegativeAmount = 103,
        /// <summary>
        /// Per the message, 12.34 passes and 12.345 does not, since the value must be rounded to
        /// two decimals.
        /// </summary>
        [Message("{0} must be rounded off to second decimal")]
        InvalidValuePrecision = 104,
        [Message("Null collection item is not allowed")]
        NullCollectionItemNotAllowed = 105,

        /// <summary>
        /// The message is a {0} template. IncorrectRowVersionSupplied (111) carries no text of its
        /// own.
        /// </summary>
        [Message("A valid {0} is required")]
        RowVersionRequired = 110,
        IncorrectRowVersionSupplied = 111,
        [Message("Duplicate RowIDs are not allowed")]
        DuplicateRowIDNotAllowed = 112,

        [Message("{0} not found")]
        NotFound = 150,
        [Message("{0} not valid")]
        NotValid = 160,
        /// <summary>
        /// The rule applies only to updates: the entity's UID in the body and the identifier in the
        /// URI must be equal.
        /// </summary>
        [Message("For a PUT operation, the UID of the entity being updated and the identifier in the URI must match.")]
        UpdateUIDsMismatch = 161,

        [Message("{0} not supported")]
        NotSupported = 170,
        [Message("{0} is read only")]
        ReadOnly = 171,
        /// <summary>
        /// From here to 225, several general codes carry no Message attribute, so no text is
        /// attached to them in this enum.
        /// </summary>
        StringLengthExceeded = 180,
        InvalidCharacters = 181,
        ZeroAmount = 190,
        Duplicate = 200,
        NoABN = 210,
        InvalidDateRange = 220,
        DateOutOfRange = 221,
        [Message("The supplied date is invalid")]
        InvalidDate = 222,
        [Message("The type of an existing line cannot be changed")]
        LineTypeCannotBeChanged = 223,
        SystemCreatedTransaction = 224,
        InvalidUri = 225,

        /// <summary>
        /// This is the generic surrogate-key code. The area bands also have their own variants:
        /// 3002 for accounts, 4001 for categories, 6001 for tax codes, 7000 for jobs and 8000 for
        /// general journals.
        /// </summary>
        DuplicateSurrogateKeyFound = 1000,

        //Account
        AccountIdNotFormattedCorrectly = 3000,
        AccountNotFound = 3001,
        AccountDuplicateSurrogateKeyFound = 3002,
        /// <summary>
        /// A header account is rejected here. AccountMustBePostable (3004) is a separate code, so
        /// the two conditions are reported apart.
        /// </summary>
        [Message("It is not allowed to use a header account")]
        AccountHeaderNotAllowed = 3003,
        [Message("The account must be postable")]
        AccountMustBePostable = 3004,
        /// <summary>
        /// Per the message, a job budget may use only profit and loss accounts.
        /// </summary>
        [Message("Job Budget can be defined only for Profit Loss Accounts")]
        JobBudgetOnlyProfitLossAccountsAllowed = 3005,

        //Category
        CategoryNotFound = 4000,
        CategoryDuplicateSurrogateKeyFound = 4001,

        //BankAccount
        BankAccountNotFormattedCorrectly = 5000,

        //PaymentMethod
        PaymentMethodNotFound = 5001,

        //TaxCode
        TaxCodeNotFound = 6000,
        TaxCodeDuplicateSurrogateKeyFound = 6001,

        //Job
        JobDuplicateSurrogateKeyFound = 7000,
        JobNotFound = 7001,
        [Message("Job header account is not allowed")]
        JobHeaderNotAllowed = 7002,

        //General Journal
        GeneralJournalDuplicateSurrogateKeyFound = 8000,

        //Item
        ItemNotFound = 9000,
        /// <summary>
        /// Codes 9001–9006 each give a different reason an item is tied to other records:
        /// purchases, sales, journal entries, either kind of transaction, stock on hand or
        /// inventory transactions.
        /// </summary>
        [Message("Item linked to purchase transaction")]
        ItemLinkedToPurchases = 9001,
        [Message("Item linked to sale transaction")]
        ItemLinkedToSales = 9002,
        [Message("Item linked to Journal Entry")]
        ItemWithJournalEntry = 9003,
        [Message("Item linked to sale or purchase transactions")]
        ItemLinkedToSaleOrPurchase = 9004,
        [Message("Units of Item in inventory")]
        ItemWithInventory = 9005,
        [Message("Item has inventory transactions")]
        ItemWithInventoryTransaction = 9006,

        /// <summary>
        /// The 9500 band covers item price levels. Two levels may not share the same Quantity Over
        /// value, and a level for quantity zero must exist.
        /// </summary>
        [Message("Price level is invalid")]
        InvalidItemPriceLevel = 9500,
        [Message("Duplicate Quantity Over values supplied")]
        DuplicateQuantityOver = 9501,
        [Message("Item Price Levels for Quantity Zero must be defined")]
        PriceLevelForZeroQuantity = 9502,

        InventoryAdjustmentAmountInLineIsIncorrect = 9601,
        InventoryAdjustmentNonZeroAmountRequiresAccount = 9602,
        /// <summary>
        /// Per the message, a quantity on hand of 0 requires a current value of 0 as well.
        /// </summary>
        [Message("CurrentValue of Item must be reduced to zero when QuantityOnHand of Item is reduced to zero")]
        CurrentValueOfItemNotZero = 9603,

        //Invoice
        InvoiceNotFound = 10000,
        /// <summary>
        /// The 10000 band covers invoices. This code blocks deleting an invoice that has a payment
        /// applied.
        /// </summary>
        [Message("Cannot delete Invoice with payment(s) applied")]
        InvoicePaid = 10001,
        /// <summary>
        /// Together with 10003, this enforces exactly one of Item or Activity per line. A line with
        /// both gets 10002, and a line with neither gets 10003.
        /// </summary>
        [Message("Cannot use both Item and Activity on the same line.")]
        CannotUseItemAndActivityOnSameLine = 10002,
        [Message("Either an Item or an Activity is required on a Transaction line.")]
        RequireEitherItemOrActivityOnTransactionLine = 10003,
        [Message("Item must be sold to be used for an invoice")]
        ItemNotSold = 10004,
        [Message("IncomeAccountFreight Linked Account is required if charging freight")]
        LinkedAccountIncomeAccountFreightHasNotBeenSet = 10005,
        [Message("Only active Activities can be used on Timesheet")]
        InvalidActivityNotActive = 10006,

        //Supplier
        SupplierIsRequired = 11000,
        /// <summary>
        /// Codes 11000–11007 cover contacts and are shared by suppliers and customers.
        /// </summary>
        SupplierNotFound = 11001,
        SupplierCannotBeChanged = 11002,

        //Customer
        CustomerNotFound = 11003,
        CustomerCannotBeChanged = 11004,

        //Contact
        ContactNotFound = 11005,
        ContactRequired = 11006,
        /// <summary>
        /// CustomerMismatch is the general code that the obsolete CustomerNotMatchCreditFromInvoice
        /// (21001) and CreditRefundCustomerAndInvoiceCustomerMismatch (22002) point to.
        /// </summary>
        CustomerMismatch = 11007,

        //Bill
        BillNotFound = 12000,
        BillItemNotPurchased = 12001,
        BillPurchaseAmountNotValidAccordingToQuantity = 12002,
        [Message("Cannot delete Bill with payment(s) applied")]
        BillPaid = 12003,

        /// <summary>
        /// The messages set different sign rules. A quantity only has to be non-zero, so -2 fits
        /// this text, while UnitPrice must be positive, so -2 would fail 12101.
        /// </summary>
        [Message("{0} must be non-zero")]
        QuantityNotValid = 12100,
        [Message("UnitPrice must be a positive number")]
        UnitPriceNotValid = 12101,

        //Supplier Payment
        SupplierPaymentAccountIsNotAnElectronicPaymentLinkedAccount = 13000,
        SupplierPaymentAccountNotSupplied = 13001,
        SupplierPaymentDiscountAppliedCannotBeNegative = 13002,
        /// <summary>
        /// Obsolete is used here without a message, so any reference to the member gives a build
        /// warning rather than an error, and the warning names no replacement.
        /// </summary>
        [Obsolete]
        SupplierPaymentMustHaveAtLeastOneInvoiceLine = 13003,
        [Obsolete]
        SupplierPaymentDoesNotSupportPaymentsOnOrders = 13005,
        [Obsolete]
        SupplierPaymentDiscountsAreNotSupportedOnPartialPayments = 13007,
        /// <summary>
        /// This live code stands alongside the obsolete
        /// SupplierPaymentMustHaveAtLeastOneInvoiceLine (13003). Its customer-payment counterpart
        /// is NoSaleLine.
        /// </summary>
        [Message("Supplier Payment must have at least one purchase line")]
        NoPurchaseLine = 13008,
        [Message("Account does NOT match with Electronic Payments account")]
        PayFromAccountMismatch = 13009,

        //Linked Account - Electronic Payment
        LinkedAccountElectronicPaymentIsNotSet = 14000,

        //Linked Account - Late Charges
        [Obsolete]
        LinkedAccountExpenseAccountLateChargesIsNotSet = 14001,

        //Linked Account - Undeposited Funds
        LinkedAccountUndepositedFundsIsNotSet = 14002,

        //Linked Account - Liability Account Tracking Payables
        LinkedAccountLiabilityAccountTrackingPayablesIsNotSet = 14003,

        //Linked Account
        LinkedAccountNotSet = 14004,

        //Customer Payment
        [Obsolete]
        CustomerPaymentMustHaveAtLeastOneInvoiceLine = 15000,
        [Obsolete]
        CustomerPaymentDoesNotSupportPaymentsOnOrders = 15001,
        [Obsolete]
        CustomerPaymentAccountIsNotTheUndepositedFundsLinkedAccount = 15002,

        [Message("Customer Payment must have at least one sale line")]
        NoSaleLine = 15003,

        [Obsolete]
        CustomerPaymentInvoicesCanOnlyBeOpenOrClosed = 15003,
        [Obsolete]
        CustomerPaymentDiscountsAreNotSupportedOnPartialPayments = 15004,
        /// <summary>
        /// This general status code is the replacement named by the obsolete
        /// CreditSettlementInvoicesCanOnlyBeOpenOrClosed (21003).
        /// </summary>
        [Message("Invoices must be in open or closed status")]
        InvoiceStatusNotValid = 15005,
        [Message("Customer Payment discounts are not supported on partial payments")]
        DiscountOnPartialPaymentNotSupported = 15006,

        [Message("Account must be supplied if DepositTo is set to Account")]
        CustomerPaymentAccountRequired = 15007,

        [Message("Cannot create payment because transaction uid given already exists for a customer payment")]
        CustomerPaymentDuplicatePayment = 15008,

        //Payment Calculate Discount
        PaymentCalculateDiscountRequestIdDuplicate = 16000,
        PaymentCalculateDiscountRecordNotFound = 16001,
        PaymentCalculateDiscountItemsExceedMaximum = 16002,
        PaymentCalculateDiscountAtLeastOneItemLine = 16003,

        //Form Template
        FormTemplateNotFound = 17000,
        NoFormDefinitionsFound = 17001,
        InvalidPropertyValue = 18000,

        // Debit Settlement
        BillAmountNotEnoughToSettleTotalAppliedAmount = 19000,
        TotalAppliedAmountMustGreaterThanZero = 19001,
        /// <summary>
        /// The Obsolete text names the replacement, so the build warning tells the caller which
        /// member to use. The old number 19002 stays distinct from BillStatusNotValid (19005).
        /// </summary>
        [Obsolete("Use BillStatusNotValid instead")]
        DebitSettlementBillsCanOnlyBeOpenOrClosed = 19002,
        [Obsolete("Use SupplierMismatch instead")]
        SupplierNotMatchDebitFromBill = 19003,
        [Obsolete("Use NotSupported instead")]
        DebitSettlementUnsupportedLineType = 19004,
        BillStatusNotValid = 19005,

        // Debit Refund
        DebitRefundAccountIsNotAnUndepositedFundsLinkedAccount = 20000,
        DebitRefundAccountNotSupplied = 20001,
        DebitRefundSupplierAndBillSupplierMismatch = 20002,
        DebitRefundOverPayment = 20003,
        DebitRefundAmountMustBePositive = 20004,
        DebitRefundBillIsNotAnOpenDebitNote = 20005,
        BillNotInDebitStatus = 20006,
        /// <summary>
        /// OverPayment and SupplierMismatch are general codes. Obsolete members in the 21000 and
        /// 22000 bands point to OverPayment, and obsolete SupplierNotMatchDebitFromBill (19003)
        /// points to SupplierMismatch.
        /// </summary>
        OverPayment = 20007,
        SupplierMismatch = 20008,

        // Credit Settlement
        [Obsolete("Use CustomerMismatch instead")]
        CustomerNotMatchCreditFromInvoice = 21001,
        [Obsolete("Use OverPayment instead")]
        InvoiceAmountNotEnoughToSettleTotalAppliedAmount = 21002,
        [Obsolete("Use InvoiceStatusNotValid instead")]
        CreditSettlementInvoicesCanOnlyBeOpenOrClosed = 21003,
        [Obsolete("Use NotSupported instead")]
        CreditSettlementUnsupportedLineType = 21004,

        // Credit Refund
        CreditRefundAccountNotSupplied = 22001,
        [Obsolete("Use the general 'CustomerMismatch' instead")]
        CreditRefundCustomerAndInvoiceCustomerMismatch = 22002,
        [Obsolete("Use the general 'OverPayment' instead")]
        CreditRefundOverPayment = 22003,
        /// <summary>
        /// Its replacement, InvoiceNotInCreditStatus (22008), is in the same band, so code that
        /// switches on 22004 must also handle 22008.
        /// </summary>
        [Obsolete("Use 'InvoiceNotInCreditStatus' instead")]
        CreditRefundAmountMustBeNegative = 22004,
        CreditRefundInvoiceIsNotAnOpenCreditNote = 22005,
        CreditRefundAmountMustGreaterThanZero = 22006,
        CreditRefundFieldsCannotUpdate = 22007,
        InvoiceNotInCreditStatus = 22008,

        // Spend Money Transaction
        SpendMoneyTxnAccountIsNotAnElectronicPaymentLinkedAccount = 23000,
        SpendMoneyTxnAccountNotSupplied = 23001,
        SpendMoneyTxnContactNotSupplied = 23002,

        // Billing Invoice
        AccountIsNotAnElectronicPaymentLinkedAccount = 24000,
        AccountNotSupplied = 24001,

        /// <summary>
        /// This code and TransactionsCannotBeDeleted (25003) carry the same text. Likewise, 25001
        /// and 25008 share one text. Only the number tells them apart.
        /// </summary>
        [Message("Transactions cannot be deleted and must be reversed")]
        TransactionCannotBeChangedItMustBeReversed = 25000,
        [Message("Date cannot be prior to beginning of financial year")]
        TransactionDateBeforeCurrentFinancialYearStart = 25001,
        [Message("Insufficient item quantity to complete transaction")]
        InsufficientItemQuantity = 25002,
        [Message("Transactions cannot be deleted and must be reversed")]
        TransactionsCannotBeDeleted = 25003,
        [Message("One or more parts of this journal entry have been reconciled. Changing or deleting this may affect your next reconciliation")]
        ReconciledTransaction = 25004,
        CreditLimitExceeded = 25005,
        IncorrectAccountType = 25006,
        NoLine = 25007,
        [Message("Date cannot be prior to beginning of financial year")]
        DatePriorToBeginningOfFinancialYear = 25008,
        /// <summary>
        /// Per the message, a date in a locked period is rejected, which is separate from a date
        /// before the start of the financial year.
        /// </summary>
        [Message("Date cannot be in locked period")]
        DateInLockedPeriod = 25009,

        //ReceiveMoneyTxn
        [Message("Account does NOT match with Undeposited Funds account")]
        DepositToAccountMismatch = 26000,
        /// <summary>
        /// These two names use underscores, unlike the rest of the enum, so anything that relies on
        /// member names must use them exactly as written.
        /// </summary>
        ReceiveMoneyTxn_Date__Before_Financial_Year = 27000,
        ReceiveMoneyTxn_PaymentMethod__Not_Found = 27001,

        [Message("Item must be inventoried to complete transaction")]
        ItemNotInventoried = 28001,

        [Message("FromAccount and ToAccount must be different")]
        TransferBetweenSameAccount = 29000,
        [Message("Account must be bank or credit card type")]
        AccountNotValid = 29001,

        /// <summary>
        /// Per the message, the value must be one letter, so "B" passes while "b1" and "AB" do not.
        /// </summary>
        [Message("Identifier Value should be single character from A-Z")]
        IdentifierValueMustBeSingleCharacterAtoZ = 30000,

        /// <summary>
        /// The 31000 band covers the authorization header: a wrong scheme, an invalid or missing
        /// bearer token, and a malformed CfToken.
        /// </summary>
        [Message("Invalid Authorization Header Scheme")]
        InvalidAuthorizationScheme = 31000,
        [Message("The supplied OAuth token (Bearer) is not valid")]
        OAuthTokenIsInvalid = 31001,
        [Message("The supplied OAuth token is missing")]
        OAuthTokenIsMissing = 31002,
        [Message("Invalid format for CfToken")]
        CfTokenIsInvalid = 31003,

        [Message("ChargeableDetails is required when 'Status: Chargeable'")]
        ChargeableDetailsRequired = 32000,
        ActivityInUse = 32001,
        [Message("Unable to use this TaxCode for the current operation.")]
        InvalidTaxCode = 32002,

        [Message("Hourly details is required when 'WageType: Hourly'")]
        HourlyDetailsRequired = 33000,
        /// <summary>
        /// Each pay-rate choice needs its own detail. RegularRate needs a multiplier (33001), and
        /// FixedHourly needs an hourly rate (33002).
        /// </summary>
        [Message("Regular rate multiplier is required 'PayRate: RegularRate'")]
        RegularRateMultiplierRequired = 33001,
        [Message("Fixed hourly rate is required 'PayRate: FixedHourly'")]
        FixedHourlyRateRequired = 33002,
        [Message("The PayrollCategory supplied is not acceptable for this operation")]
        PayrollCategoryNotAcceptable = 33003,
        WageCategoryInUse = 33004,
        SystemWageCategory = 33005,
        /// <summary>
        /// These codes say what cannot be edited. 33006 covers both hours and amount, 33007 covers
        /// hours only, and 33008 covers amount only.
        /// </summary>
        [Message("Hours and Amount for the Payroll Category are calculated and cannot be edited")]
        HoursAndAmountNotEditable = 33006,
        [Message("Hours for the Payroll Category cannot be edited")]
        HoursNotEditable = 33007,
        [Message("Amount for the Payroll Category cannot be edited")]
        AmountNotEditable = 33008,
        InvalidStpCategory = 33009,
        [Message("The Activity must a chargeable.")]
        ActivityMustBeChargeable = 33500,

        InvalidPayrollCategory = 34000,
        InvalidPayrollCategoryWageType = 34001,
        ProcessedTimesheet = 34002,
        CompanyFilePreferenceForTimesheet = 34003,
        EmployeeTimesheetEntryMismatch = 34004,
        NonHourlyActivity = 34005,

        EmployeeMustBeLinkedToBaseSalary = 35000,
        EmployeeMustBeLinkedToBaseHourly = 35001,
        WageCategoryUsedOnTimesheet = 35002,

        PayrollInformationNotSet = 36000,
        PayrollTaxTablesNotLoaded = 36001,
        PayrollLinkedAccountsNotSet = 36002,

        //Sales Order
        [Message("Cannot delete order with payment(s) applied")]
        OrderPaid = 37000,
        /// <summary>
        /// An order converted to an invoice is locked against both update and delete. Deleting an
        /// order with payments applied has its own code, 37000.
        /// </summary>
        [Message("Cannot update or delete order converted to invoice")]
        OrderConvertedToInvoice = 37001,
        OrderWithNegativeBalanceDueAmount = 37002,
        [Message("The line total is unbalanced")]
        LineTotalUnbalanced = 37003,
        LayoutTypeMismatch = 37004,
        PaymentOnOrderConvertedToInvoice = 37005,
        CannotUpdateOrderOnExistingInvoice = 37006,

        //Purchase Order
        [Message("Cannot delete order with payment(s) applied")]
        PurchaseOrderPaid = 38000,
        [Message("Cannot update or delete order converted to Bill")]
        OrderConvertedToBill = 38001,
        /// <summary>
        /// This code carries the same text as OrderConvertedToBill (38001), so the number is what
        /// distinguishes them.
        /// </summary>
        [Message("Cannot update or delete order converted to Bill")]
        CannotUpdateOrderOnBill = 38002,

        //Reports Request
        [Message("Value should be in range 0 to 100 when 'Unit: Percent'")]
        ValueOutOfRange = 39000,
        [Message("Value should be 100 Percent when ONLY one bank account is specified")]
        ValueNotFullyDistributed = 39001,
        [Message("Last account should be 'Unit: RemainingAmount'")]
        LastAccountRemaining = 39002,
        [Message("Maximum three bank accounts can be set")]
        MaxThreeAccounts = 39003,

        //AccountBudget
        [Message("Account Budget can be defined only for the current or next financial year")]
        FinancialYearShouldBeCurrentOrNext = 40000,
        [Message("Month-Year should belong to the Financial Year")]
        MonthNotInFinancialYear = 40001,
        [Message("Month should be in range of 1 to 12")]
        MonthOutOfRange = 40002,
        /// <summary>
        /// Per the message, the amount must be greater than 0, so 0 is rejected too.
        /// </summary>
        [Message("Monthly Budget amount must be greater than 0")]
        MonthlyBudgetNegativeAmount = 40003,

        //Users
        [Message("Cannot make a user with Administrator role inactive")]
        UserWithAdminRoleMustBeActive = 50000,

        // Payroll year
        QueryParametersRequired = 60000,
        /// <summary>
        /// The 60000 band covers payroll-year queries and report requests, including their date and
        /// period checks.
        /// </summary>
        InvalidEndDate = 60001,

        // Report Requests
        InvalidReportingPeriod = 60002,
        /// <summary>
        /// Each code flags one report-request field: the basis, the year-end adjustment or the GST
        /// account identifier.
        /// </summary>
        InvalidReportingBasis = 60003,
        InvalidYearEndAdjust = 60004,
        InvalidGstAccountId = 60005,
        LastMonthInReportingPeriodOutOfRange = 60006,
        DateFromPrePurgeConversionFinancial = 60007,

        InvalidStartDate = 60008,
        DatesNotInSameFinancialYear = 60009, // Dates not in same financial year
        DatesNotInSamePayrollYear = 60010, // Dates not in same payroll year
        DatesNotFromCurrentOrPreviousPayrollYear = 60011, // Dates not from current or previous payroll year

        DateBeforeConversion = 60012, // date selected is before the company file has been converted
    }
}
