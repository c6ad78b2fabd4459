/*
 * Reads and writes a customer's four banking fields through a LINQ to SQL data context, matching
 * on customer number. Each method opens and disposes its own context, so calls share no state.
 */
using MelvinixDataLib;
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;

namespace LanroRex.Classes
{
    public static class clsRS
    {
        /// <summary>
        /// Carrier for the four banking fields copied to and from a Customer row.
        /// </summary>
        public class BankingDetail
        {
            public String Bank { get; set; }
            public String AccountType { get; set; }
            public String AccountHolder { get; set; }
            public String BankAccountNumber { get; set; }
        }

        public static BankingDetail GetCustomerBankingDetail(String CustNumber)
        {
            // Created before the lookup, so the caller gets an object with all fields null, not
            // null itself, when no customer matches.
            BankingDetail myReturn = new BankingDetail();
            Customer my_data;
            using (MelvinixDataContext my_ent = new MelvinixDataContext())
            {
                my_data = my_ent.Customers.Where(P => P.CustomerNumber == CustNumber).FirstOrDefault();
                if (my_data != null)
                {
                    myReturn.AccountHolder = my_data.AccountHolder;
                    myReturn.AccountType = my_data.AccountType;
                    myReturn.Bank = my_data.Bank;
                    myReturn.BankAccountNumber = my_data.BankAccountNumber;
                }
            }
            return myReturn;
        }

        public static void UpdateCustomerBankingDetail(String CustNumber, BankingDetail CBD)
        {
            Customer my_data;
            using (MelvinixDataContext my_ent = new MelvinixDataContext())
            {
                // Only the first match is changed; if none matches, nothing is written and the
                // caller is not told.
                my_data = my_ent.Customers.Where(P => P.CustomerNumber == CustNumber).FirstOrDefault();
                if (my_data != null)
                {
                    my_data.AccountHolder = CBD.AccountHolder;
                    my_data.AccountType = CBD.AccountType;
                    my_data.Bank = CBD.Bank;
                    my_data.BankAccountNumber = CBD.BankAccountNumber;
                    // Saves the tracked edits before the using block disposes the context.
                    my_ent.SubmitChanges();
                }
            }
        }
    }
}
