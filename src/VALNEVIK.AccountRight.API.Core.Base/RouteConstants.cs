/*
 * Holds route names as compile-time string constants, so code that registers a route and code that
 * refers to it by name share one spelling.
 */
namespace VALNEVIK.AccountRight.API.Core.Base
{
    /// <summary>
    /// These are const fields, so their values are copied into every assembly that uses them;
    /// changing a value takes effect there only after that assembly is recompiled.
    /// </summary>
    public static class RouteConstants
    {
		/// <summary>
		/// Each value is a route name, not a URL template; nothing here ties a name to a path or
		/// controller.
		/// </summary>
		public const string C_BANKING_SUB_ROUTE_NAME = "BankingSubRoute";
		
		public const string C_DEBITSETTLEMENT_ROUTE_NAME = "DebitSettlementRoute";
		
		public const string C_CREDITSETTLEMENT_ROUTE_NAME = "CreditSettlementRoute";
		
		public const string C_INVOICE_ROUTE_NAME = "InvoiceRoute";
		
		public const string C_PURCHASE_SUB_ROUTE_NAME = "PurchaseSubRoute";
		
		public const string C_SALE_SUB_ROUTE_NAME = "SaleSubRoute";

        /// <summary>
        /// The customer and supplier payment names differ only in their prefix, so a wrong constant
        /// still compiles and points to the other party's route.
        /// </summary>
        public const string C_CUSTOMERPAYMENT_RECORDWITHDISCOUNTSANDFEES_ROUTE_NAME = "CustomerPaymentRecordWithDiscountsAndFeesRoute";

        public const string C_SUPPLIERPAYMENT_RECORDWITHDISCOUNTSANDFEES_ROUTE_NAME = "SupplierPaymentRecordWithDiscountsAndFeesRoute";

        /// <summary>
        /// These two constant names end in _ROUTE rather than _ROUTE_NAME, and the value of the
        /// sale one carries no Sale prefix.
        /// </summary>
        public const string C_SALE_CREDITREFUND_ROUTE = "CreditRefundRoute";

        public const string C_PURCHASE_DEBITREFUND_ROUTE = "DebitRefundRoute";

        public const string C_INVENTORY_SUB_ROUTE_NAME = "InventorySubRoute";

        public const string C_INVENTORY_ADJUSTMENT_ROUTE_NAME = "InventoryAdjustmentRoute";

        public const string C_PAYROLLCATEGORY_ROUTE_NAME = "PayrollCategoryRoute";

        public const string C_PAYROLLCATEGORY_SUB_ROUTE_NAME = "PayrollCategorySubRoute";

        public const string C_PAYROLL_SUB_ROUTE_NAME = "PayrollSubRoute";

        /// <summary>
        /// Each of the four INB, ETP, LH and FBT summary routes has a separate Amended name below,
        /// so the two must be registered and looked up separately.
        /// </summary>
        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYINB_ROUTE_NAME = "EmployeePaymentSummaryINBRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYETP_ROUTE_NAME = "EmployeePaymentSummaryETPRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYLH_ROUTE_NAME = "EmployeePaymentSummaryLHRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYFBT_ROUTE_NAME = "EmployeePaymentSummaryFBTRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYINB_AMENDED_ROUTE_NAME = "EmployeePaymentSummaryINBAmendedRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYETP_AMENDED_ROUTE_NAME = "EmployeePaymentSummaryETPAmendedRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYLH_AMENDED_ROUTE_NAME = "EmployeePaymentSummaryLHAmendedRoute";

        public const string C_PAYROLL_EMPLOYEEPAYMENTSUMMARYFBT_AMENDED_ROUTE_NAME = "EmployeePaymentSummaryFBTAmendedRoute";

        /// <summary>
        /// The three BAS report constants have BAS in their names but not in their values.
        /// </summary>
        public const string C_REPORTS_BAS_TAXCODESUMMARY_ROUTE_NAME = "TaxCodeSummaryRoute";

        public const string C_REPORTS_BAS_PROFITANDLOSSSUMMARY_ROUTE_NAME = "ProfitAndLossSummaryRoute";

        public const string C_REPORTS_BAS_PAYROLLCATEGORYSUMMARY_ROUTE_NAME = "PayrollCategorySummaryRoute";

        public const string C_REPORTS_TRANSACTIONCODINGSUMMARY_ROUTE_NAME = "TransactionCodingSummaryRoute";

        public const string C_PAYROLLSUPERANNUATIONFUND_SUB_ROUTE_NAME = "PayrollSuperannuationFundSubRoute";

        public const string C_PAYROLLEMPLOYMENTCLASSIFICATION_SUB_ROUTE_NAME = "PayrolleEmploymentClassificationSubRoute";

        public const string C_TIMEBILLING_SUB_ROUTE_NAME = "TimeBillingSubRoute";

        public const string C_REPORT_PAYROLL_SUB_ROUTE_NAME = "ReportPayrollSubRoute";

        /// <summary>
        /// SaleOrder, PurchaseOrder and PayrollCategory each have both a plain Route and a SubRoute
        /// name with distinct values.
        /// </summary>
        public const string C_SALEORDER_ROUTE_NAME = "SaleOrderRoute";

        public const string C_SALEORDER_SUB_ROUTE_NAME = "SaleOrderSubRoute";

        public const string C_PURCHASEORDER_ROUTE_NAME = "PurchaseOrderRoute";

        public const string C_PURCHASEORDER_SUB_ROUTE_NAME = "PurchaseOrderSubRoute";

        public const string C_EMPLOYEEPAYMENTDETAILS_SUB_ROUTE_NAME = "EmployeePaymentDetailsSubRoute";

        public const string C_GENLEDGER_SUB_ROUTE_NAME = "GeneralLedgerSubRoute";

        public const string C_STATEMENT_SUB_ROUTE_NAME = "StatementSubRoute";

        public const string C_SECURITY_SUB_ROUTE_NAME = "SecuritySubRoute";

        /// <summary>
        /// The constant name has no SUB, but its value ends in SubRoute; anything that matches by
        /// value sees only the value.
        /// </summary>
        public const string C_REPORT_GST_ROUTE_NAME = "ReportGstSubRoute";

    }
}
