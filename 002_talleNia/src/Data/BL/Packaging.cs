/*
 * Static data-access helpers for order packaging, postage selection and despatch manifests, each
 * built around one stored procedure call whose results come back through output parameters or a
 * result set. Most methods open and close their own SqlConnection from AppBase's connection
 * string, while CountryGroups, GetPostalServiceManifestCodes and the two manifest-code methods
 * work on a connection the caller opens and closes. Procedures return package group and type ids,
 * and the code turns them into names and gram ranges through the in-memory PackageGroups and
 * PackageTypes tables on AppBase.ApplicationData. getPostalOrder gathers service, packaging,
 * weight, cost, address and country into one PostageOrder, and it calls CountryCode on the way.
 * getManifestForDate turns one query's rows into titled ManifestSection groups, with titles built
 * from the PostageManifest settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using talleNia.Base;
using talleNia.Integration.DespatchExpress;
namespace talleNia.Data.BL
{
	/// <summary>
	/// Holds only static methods and nested structs and has no fields of its own, so each call
	/// depends only on its arguments plus AppBase's settings and cached data.
	/// </summary>
	public class Packaging
	{
	    /// <summary>
	    /// Asks getDefaultPostageGroup for the default group id through an output parameter, then
	    /// returns the matching row from the cached PackageGroups table. The lookup returns null if
	    /// that id is not in the cached table, and the Guid cast throws if the procedure leaves the
	    /// output NULL.
	    /// </summary>
	    public static AdminData.PackageGroupsRow getDefaultPostageGroup(ApplicationBase AppBase)
	    {
	        SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
	        conn.Open();
            SqlCommand cmd = new SqlCommand("getDefaultPostageGroup", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter outputId = cmd.Parameters.Add("@output", SqlDbType.UniqueIdentifier);
            outputId.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            
            // RefreshPostageGroups runs after the procedure and before the lookup below, so
            // whatever it reloads is in place when FindByPackageCategoryID searches PackageGroups.
            AppBase.ApplicationData.RefreshPostageGroups();
            
            conn.Close();
            
            return AppBase.ApplicationData.PackageGroups.FindByPackageCategoryID((Guid)outputId.Value);
	    }
        
        /// <summary>
        /// Builds a new, separate PackageTypesDataTable holding copies of the cached PackageTypes
        /// rows whose PackageGroupId equals groupId. An unknown or empty group gives an empty
        /// table, not null. checkWeightLimits relies on this table to compare weight ranges within
        /// one group.
        /// </summary>
        public static AdminData.PackageTypesDataTable getTypesForGroup(ApplicationBase AppBase, Guid groupId)
        {
            AdminData.PackageTypesDataTable retTable = new AdminData.PackageTypesDataTable();
            foreach(AdminData.PackageTypesRow row in AppBase.ApplicationData.PackageTypes)
            {
                // Reading any column of a row in the Deleted state throws, so rows deleted in the
                // cache but not yet accepted must be skipped before PackageGroupId is touched.
                if(row.RowState != DataRowState.Deleted)
                {
                    if(row.PackageGroupId == groupId)
                    {
                        // The parent group row comes from the FK_PackageGroups_PackageTypes
                        // relation in the source table and is handed to the typed add method
                        // together with the copied id, title, gram range, packaging weight and
                        // capacity.
                        retTable.AddPackageTypesRow(row.PackageTypeId, (AdminData.PackageGroupsRow)row.GetParentRow("FK_PackageGroups_PackageTypes"), row.PackageTitle, row.FromGramms, row.ToGramms, row.PackagingWeight, row.PackagingCapacity);        
                    }
                }

            }
            return retTable;    
        }
        
        /// <summary>
        /// Small result value for validation and insert calls. error marks failure, message holds
        /// readable text and flag holds a code: 1 or 2 from checkWeightLimits, or the procedure's
        /// error number from PackagingEntry.
        /// </summary>
        public struct ErrorReturn
        {
            public string message;
            public bool error;
            public int flag;
            
            public ErrorReturn(bool _error, string _message, int _flag)
            {
                message = _message;
                error = _error;
                flag = _flag;
            }
        }
        
        /// <summary>
        /// Checks whether either end of a proposed from/to gram range falls inside an existing type
        /// of the same group. Both bounds of every existing range count as inside. The loop stops
        /// at the first row that matches, so the message names the first clashing type in table
        /// order.
        /// </summary>
        public static ErrorReturn checkWeightLimits(double from, double to, Guid groupId, ApplicationBase AppBase)
        {
            Packaging.ErrorReturn retVal = new Packaging.ErrorReturn(false, "", 0);
            
            AdminData.PackageTypesDataTable workingDataTable = getTypesForGroup(AppBase, groupId);
            
            if(workingDataTable != null)
            {
                foreach(AdminData.PackageTypesRow row in workingDataTable)
                {
                    // A from value inside a row's range gives flag 1. With an existing type of
                    // 100–250 g and a proposed range of 250–400, from = 250 meets 250 <= ToGramms,
                    // so the result is flag 1.
                    if(from >= row.FromGramms && from <= row.ToGramms)
                    {
                        retVal = new ErrorReturn(true, "Weight coincides with package type " + row.PackageTitle, 1);
                        break;
                    } 
                    
                    // The to value is tested only when from did not match this row, so a row that
                    // contains both ends reports flag 1. With 100–250 existing and 50–100
                    // proposed, from = 50 misses and to = 100 hits, which gives flag 2.
                    if(to >= row.FromGramms && to <= row.ToGramms)
                    {
                        retVal = new ErrorReturn(true, "Weight coincides with package type " + row.PackageTitle, 2);
                        break;
                    }
                      
                }
            }
            
            return retVal;
            
        }
        
        public struct CaluclatedWeight
        {
            public bool error;
            
            public int errorNum;
            public string message;
            public string packageGroup;
            public string packageType;
            public Guid PackageGroupID;
            public Guid PackageTypeID;
            public double from;
            public double to;
            public double weight;
            public double orderweight;
            
            /// <summary>
            /// The parameters run in a different order from the fields: the weights come before the
            /// two ids, and the ids come last. Callers use Guid.Empty, empty strings and zero for
            /// any part that was not found.
            /// </summary>
            public CaluclatedWeight(bool _error, int _errorNum, string _message, string _packageGroup, string _packageType,
                                    double _from, double _to, double _weight, double _orderweight, 
                                    Guid packageGroupId, Guid packageTypeId)
            {
                error = _error;
                errorNum = _errorNum;
                message = _message;
                packageGroup = _packageGroup;
                packageType = _packageType;
                from = _from;
                to = _to;
                weight = _weight;
                orderweight = _orderweight;
                PackageGroupID = packageGroupId;
                PackageTypeID = packageTypeId;
            }
        }
        
        /// <summary>
        /// Describes one postal service. Both getPostalOrder and getSelectedPostalService use a
        /// value with Guid.Empty as ID, empty strings and no tracking requirement to mean that no
        /// service is selected.
        /// </summary>
        public struct PostalService
        {
            public Guid ID;
            public string Name;
            public string Code;
            public string Country;
            public string Vendor;
            public bool TrackingNumberRequired;
            
            public PostalService(Guid id, string name, string code, string country, string vendor, bool _trackingNumberRequired)
            {
                ID = id;
                Name = name;
                Code = code;
                Country = country;
                Vendor = vendor;
                TrackingNumberRequired = _trackingNumberRequired;
            }
        }
        
        /// <summary>
        /// Runs prCalculateOrderWeight for one order. The order id is the only input and every
        /// other parameter is output. The group and type ids it returns are resolved to names and
        /// gram ranges through the cached tables.
        /// </summary>
        public static CaluclatedWeight WeightOfOrder(ApplicationBase AppBase, Guid orderId)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand cmd = new SqlCommand("prCalculateOrderWeight", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pOrderId = cmd.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            SqlParameter pPackageWeight = cmd.Parameters.Add("@weight", SqlDbType.Float);
            SqlParameter pItemsWeight = cmd.Parameters.Add("@totalWeight", SqlDbType.Float);
            SqlParameter pPackageCategory = cmd.Parameters.Add("@packageGroup", SqlDbType.UniqueIdentifier);
            SqlParameter pPackageType = cmd.Parameters.Add("@packageType", SqlDbType.UniqueIdentifier);
            SqlParameter pPackageAutoSelect = cmd.Parameters.Add("@PackagingAutoSelect", SqlDbType.Bit);
            SqlParameter pErrorNum = cmd.Parameters.Add("@errorNum", SqlDbType.Int);
            SqlParameter pErrorMessage = cmd.Parameters.Add("@error", SqlDbType.VarChar, 500);
           
            pOrderId.Value = orderId;
            
            pPackageWeight.Direction = ParameterDirection.Output;
            pItemsWeight.Direction = ParameterDirection.Output;
            pPackageCategory.Direction = ParameterDirection.Output;
            pPackageType.Direction = ParameterDirection.Output;
            
            pErrorNum.Direction = ParameterDirection.Output;
            pErrorMessage.Direction = ParameterDirection.Output;
            
            pPackageAutoSelect.Direction = ParameterDirection.Output;
            
            cmd.ExecuteNonQuery();
            // Output parameter values are filled in once ExecuteNonQuery returns, so closing the
            // connection here still leaves them readable below.
            conn.Close();
            
            Guid PackageGroupID = Guid.Empty;
            Guid PackageTypeID = Guid.Empty;
            
            string packageGroup = "";
            string packageType = "";
            double pFrom = 0;
            double pTo = 0;
            
            bool error =false;
            int errorNum = 0;
            string message = "";
           
           // DBNull means the procedure chose no group, and then the name stays empty and the id
           // stays Guid.Empty. Any id it does return must be present in the cached PackageGroups
           // table, because a missing row makes category null.
           if(pPackageCategory.Value != DBNull.Value)
           {
                AdminData.PackageGroupsRow category = AppBase.ApplicationData.PackageGroups.FindByPackageCategoryID((Guid)pPackageCategory.Value);
                packageGroup = category.PackageCategory;    
                PackageGroupID = (Guid)pPackageCategory.Value;
                
           }
           
           // Same pattern for the type, which also supplies the gram range. The id must exist in
           // the cached PackageTypes table.
           if(pPackageType.Value != DBNull.Value)
           {
               AdminData.PackageTypesRow type = AppBase.ApplicationData.PackageTypes.FindByPackageTypeId((Guid)pPackageType.Value);
               packageType = type.PackageTitle;
               PackageTypeID = (Guid)pPackageType.Value;
               
               pFrom = type.FromGramms;
               pTo = type.ToGramms;
           }
           
           // Any non-null @errorNum marks an error, including zero, so the procedure must leave it
           // NULL on success. The message comes from the @error output.
           if(pErrorNum.Value != DBNull.Value)
           {
               error = true;
               errorNum = (int)pErrorNum.Value;
               message = pErrorMessage.Value.ToString();
           }
            
           // Unboxing with (double) throws on DBNull, so the procedure must set both weight
           // outputs even when it reports an error.
           return new CaluclatedWeight(error, errorNum, message, packageGroup, packageType, pFrom, pTo, (double)pItemsWeight.Value, (double)pPackageWeight.Value, PackageGroupID, PackageTypeID);
        }

        /// <summary>
        /// Builds the full postage view of one order in a single call to prGetOrderPostage. It
        /// splits the service code into code and enhancements, resolves packaging from the cached
        /// tables, takes the address and country from the cached order, and fetches a country code
        /// through CountryCode. Error numbers outside the success range skip all of that and come
        /// back as the PostageOrder's Status and Error.
        /// </summary>
        public static talleNia.Classes.PostageOrder getPostalOrder(Guid OrderID, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand cmd = new SqlCommand("prGetOrderPostage", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pOrderId = cmd.Parameters.Add("@orderid", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalService = cmd.Parameters.Add("@postalServiceSelected", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalServiceCode = cmd.Parameters.Add("@postalServiceCode", SqlDbType.VarChar, 24);
            SqlParameter pPostalServiceName = cmd.Parameters.Add("@postalServiceName", SqlDbType.VarChar, 64);
            SqlParameter pPostalServiceVendor = cmd.Parameters.Add("@postalServiceVendor", SqlDbType.VarChar, 64);
            SqlParameter pPostalServiceCountry = cmd.Parameters.Add("@postalServiceCountry", SqlDbType.VarChar, 64);
            SqlParameter pWeightFrom = cmd.Parameters.Add("@weightFrom", SqlDbType.Float);
            SqlParameter pWeightTo = cmd.Parameters.Add("@weightTo", SqlDbType.Float);
            SqlParameter pPackagingGroup = cmd.Parameters.Add("@packagingGroup", SqlDbType.UniqueIdentifier);
            SqlParameter pPackagingType = cmd.Parameters.Add("@packagingType", SqlDbType.UniqueIdentifier);
            SqlParameter pPostageCosts = cmd.Parameters.Add("@postageCosts", SqlDbType.Float);
            SqlParameter pItemWeight = cmd.Parameters.Add("@itemsWeight", SqlDbType.Float);
            SqlParameter pTotalWeight = cmd.Parameters.Add("@totalWeight", SqlDbType.Float);
            SqlParameter pTakingTrackingNumber = cmd.Parameters.Add("@TrackingNumberRequired", SqlDbType.Bit);
            
            SqlParameter pCountryId = cmd.Parameters.Add("@CountryId", SqlDbType.UniqueIdentifier);
            
            SqlParameter pPackagingAutoSelect = cmd.Parameters.Add("@PackagingAutoSelect", SqlDbType.Bit);                  
                    
            SqlParameter pErrors = cmd.Parameters.Add("@errorString", SqlDbType.VarChar, 600);
            SqlParameter pErrorNum = cmd.Parameters.Add("@errorNum", SqlDbType.Int);
            
            // Every parameter is first set to Output, and then the line after the loop switches
            // the order id back to Input. Reversing these two steps would turn the order id into
            // an output and the procedure would not receive it.
            foreach (SqlParameter p in cmd.Parameters)
            {
                p.Direction = ParameterDirection.Output;
            }       
                    
            pOrderId.Direction = ParameterDirection.Input;
            pOrderId.Value = OrderID;
            
            cmd.ExecuteNonQuery();
            
            // The order row comes from the cached order table and may be null. Its cCountry
            // becomes the first guess for the country, and a non-null @CountryId replaces it
            // later.
            OrderManagement.OrderRow order = appBase.ApplicationData.OrderData.Order.FindBypkOrderID(OrderID);

            Classes.PostageOrder postOrder = new talleNia.Classes.PostageOrder();
            
            postOrder.OrderId = OrderID;
            // An empty service is set up front so the error branch also returns a PostalService,
            // with ID Guid.Empty.
            postOrder.PostalService = new Packaging.PostalService(Guid.Empty, "", "", "", "", false);
            if(order != null)
            {
                postOrder.Country = order.cCountry;
            }
            
            // Zero and anything above 9000 take the full path, while 1 to 9000 and negative
            // numbers are treated as statuses. For example 9000 goes to the else branch and 9001
            // comes here. The (int) cast requires @errorNum to be non-null.
            if((int)pErrorNum.Value == 0 || (int)pErrorNum.Value > 9000)
            {            
                postOrder.OrderId = OrderID;
                
                string pCode = "";
                string enhancements = "";
                bool inEnhancements = false;
                
                // Characters before the first '{' make up the service code. Once a '{' is seen,
                // the characters that follow, up to the closing '}', are added to the enhancements
                // string.
                for(int x = 0; x < pPostalServiceCode.Value.ToString().Length;x++)
                {
                    // As a trace, "AB{XY}C" gives code "ABC" and enhancements "XY", and "A{X}B{Y}"
                    // gives "AB" and "XY". A '{' inside braces and a '}' outside them are copied
                    // as plain characters. An unclosed '{' sends the rest of the string to the
                    // enhancements, and a DBNull value becomes "" so the loop does not run.
                    if(pPostalServiceCode.Value.ToString()[x] != '{' && !inEnhancements)
                    {
                        pCode += pPostalServiceCode.Value.ToString()[x];
                    }
                    else if(pPostalServiceCode.Value.ToString()[x] == '{' && !inEnhancements)
                    {
                        inEnhancements = true;
                    }
                    else if(pPostalServiceCode.Value.ToString()[x] != '}' && inEnhancements)
                    {
                        enhancements += pPostalServiceCode.Value.ToString()[x];
                    }
                    else if(pPostalServiceCode.Value.ToString()[x] == '}' && inEnhancements)
                    {
                        inEnhancements = false;
                    }

                }

                // Only the text inside braces is kept here, without the braces, while the service
                // below receives just the code outside them.
                postOrder.EnchancmenetCode = enhancements;
                
                // On this path the service id and tracking flag are cast directly, so the
                // procedure must return them non-null whenever the error number is 0 or above
                // 9000.
                postOrder.PostalService = new Packaging.PostalService((Guid)pPostalService.Value, 
                                                                          pPostalServiceName.Value.ToString(), pCode,
                                                                          pPostalServiceCountry.Value.ToString(),
                                                                          pPostalServiceVendor.Value.ToString(),
                                                                          (bool)pTakingTrackingNumber.Value);
                
                string packageCategory = "";
                string packageType = "";
                Guid PackageGroupId = Guid.Empty;
                Guid PackageTypeId = Guid.Empty;
                
                double PackageFrom = 0;
                double PackageTo = 0;
               
               // Resolved the same way as in WeightOfOrder. Ids that are non-null must exist in
               // the cached PackageGroups and PackageTypes tables, otherwise the row lookups
               // return null.
               if(pPackagingGroup.Value != DBNull.Value)
               {
                    AdminData.PackageGroupsRow category = appBase.ApplicationData.PackageGroups.FindByPackageCategoryID((Guid)pPackagingGroup.Value);
                    packageCategory = category.PackageCategory;  
                    PackageGroupId = (Guid)pPackagingGroup.Value;  
               }
               
               if(pPackagingType.Value != DBNull.Value)
               {
                   AdminData.PackageTypesRow type = appBase.ApplicationData.PackageTypes.FindByPackageTypeId((Guid)pPackagingType.Value);
                   packageType = type.PackageTitle;
                   PackageTypeId = (Guid)pPackagingType.Value;
                   PackageFrom = type.FromGramms;
                   PackageTo = type.ToGramms;
               }
               
               // The error fields are fixed at false, 0 and "" because this branch only runs for a
               // success number. Items weight goes into weight and total weight into orderweight.
               postOrder.Weight = new Packaging.CaluclatedWeight(false, 0, "", packageCategory, packageType, PackageFrom, PackageTo, (double)pItemWeight.Value, (double)pTotalWeight.Value, PackageGroupId, PackageTypeId);
               
               // These limits are the postage band's weight range from the procedure, which is
               // separate from the package type's gram range held in Weight.
               postOrder.PostageWeightFrom = (double)pWeightFrom.Value;
               postOrder.PostageWeightTo = (double)pWeightTo.Value;
               postOrder.PostagePrice = (double)pPostageCosts.Value;
               
               postOrder.PackagingAutoSelect = (bool)pPackagingAutoSelect.Value;
               
               if(pCountryId.Value != DBNull.Value)
               {
                   // A country id from the procedure overrides the order's own cCountry. The id
                   // must be present in the cached country list.
                   postOrder.Country = appBase.ApplicationData.OrderData.listOfCountries.FindBypkCountryId((Guid)pCountryId.Value).cCountry;
               }

               // A missing order still returns the service, packaging, weights and price filled in
               // above, but with status ORDER_NOT_FOUND and no address or country code. The
               // connection is closed here because this return skips the close at the end of the
               // method.
               if(order == null)
               {
                   postOrder.Status = Classes.POSTAGE_ORDER_STATUS.ORDER_NOT_FOUND;  
                   conn.Close();
                   return postOrder;
               }

               postOrder.Address = order.cShippingAddress;
               // CountryCode opens a second connection of its own while this method's connection
               // is still open.
               postOrder.CountryCode = Packaging.CountryCode(postOrder.Country, appBase);
               
               // Status is set on this path only when the number equals LABEL_PRINTED. That match
               // can only happen if LABEL_PRINTED's value is 0 or above 9000, and any other
               // success number leaves Status untouched here.
               if((int)pErrorNum.Value == (int)Classes.POSTAGE_ORDER_STATUS.LABEL_PRINTED)
               {
                   postOrder.Status = Classes.POSTAGE_ORDER_STATUS.LABEL_PRINTED;
               } 
               
            }
            else
            {
                // The number is cast straight to the enum, so a value with no named member is kept
                // as that raw number. Address, country code, weights and the parsed service are
                // not set on this path.
                postOrder.Status = (Classes.POSTAGE_ORDER_STATUS)pErrorNum.Value;
                postOrder.Error = pErrors.Value.ToString();
            }
                
                
            conn.Close();    
         
            return postOrder;
        }
        
        /// <summary>
        /// Reads the order's chosen service through output parameters. A non-null service name is
        /// the only test for a service being present: in that case the id and tracking flag are
        /// cast and must be non-null too.
        /// </summary>
        public static Packaging.PostalService getSelectedPostalService(Guid orderId, ApplicationBase AppBase)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand cmd = new SqlCommand("prGetSelectedPostalService", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pOrderId = cmd.Parameters.Add("@orderid", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalService = cmd.Parameters.Add("@postalserviceId", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalServiceName = cmd.Parameters.Add("@postalServiceName", SqlDbType.VarChar, 64);
            SqlParameter pPostalServiceCountry = cmd.Parameters.Add("@serviceCountry", SqlDbType.VarChar, 64);
            SqlParameter pPostalServiceCode = cmd.Parameters.Add("@PostalServiceCode", SqlDbType.VarChar, 24);
            SqlParameter pPostalServiceVendor = cmd.Parameters.Add("@Vendor", SqlDbType.VarChar, 64);
            SqlParameter pTakingTrackingNumber = cmd.Parameters.Add("@TrackingNumberRequired", SqlDbType.Bit);
            
            pPostalService.Direction = ParameterDirection.Output;     
            pPostalServiceName.Direction = ParameterDirection.Output;    
            pPostalServiceCountry.Direction = ParameterDirection.Output;   
            pPostalServiceCode.Direction = ParameterDirection.Output;    
            pPostalServiceVendor.Direction = ParameterDirection.Output;    
            pTakingTrackingNumber.Direction = ParameterDirection.Output;   
            
            pOrderId.Value = orderId;
       
            cmd.ExecuteNonQuery();
            
            Packaging.PostalService p;
            
            if(pPostalServiceName.Value != DBNull.Value)
            {
                 p = new PostalService((Guid)pPostalService.Value, pPostalServiceName.Value.ToString(), pPostalServiceCode.Value.ToString(), pPostalServiceCountry.Value.ToString(), pPostalServiceVendor.Value.ToString(), (bool)pTakingTrackingNumber.Value);
            }
            else
            {
                // With no name, the id is Guid.Empty, tracking is false, and each string is
                // DBNull.ToString() or the returned text.
                p = new PostalService(Guid.Empty, pPostalServiceName.Value.ToString(), pPostalServiceCode.Value.ToString(), pPostalServiceCountry.Value.ToString(), pPostalServiceVendor.Value.ToString(), false);
            }
            conn.Close();
            
            return p;
        }
        
        /// <summary>
        /// Passes only the order id to prMarkPPIPrinted and reads nothing back.
        /// </summary>
        public static void MarkOrderPPIPrinted(Guid orderId, ApplicationBase AppBase)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand cmd = new SqlCommand("prMarkPPIPrinted", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pOrderId = cmd.Parameters.Add("@orderid", SqlDbType.UniqueIdentifier);
            pOrderId.Value = orderId;
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        
        /// <summary>
        /// Passes a country name and returns the procedure's bit output. The (bool) cast throws if
        /// the procedure leaves that output NULL.
        /// </summary>
        public static bool isCustomsLabelNeeded_UK(string country, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("prUKCustomsLabels", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            SqlParameter pCountry = cmd.Parameters.Add("@country", SqlDbType.VarChar,64);
            SqlParameter pIsNeeded = cmd.Parameters.Add("@customsLabelNeeded", SqlDbType.Bit);
            pIsNeeded.Direction = ParameterDirection.Output;
            
            pCountry.Value = country;
            cmd.ExecuteNonQuery();
            
            conn.Close();
            
            return (bool)pIsNeeded.Value;
        }
        
        /// <summary>
        /// Looks up a country's code by name with a VarChar(3) output. A NULL result comes back as
        /// the empty string through DBNull.ToString(). getPostalOrder calls this for its
        /// CountryCode.
        /// </summary>
        public static string CountryCode(string country, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("prGetCountryCode", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            SqlParameter pCountry = cmd.Parameters.Add("@country", SqlDbType.VarChar,64);
            SqlParameter pCountryCode = cmd.Parameters.Add("@countryCode", SqlDbType.VarChar, 3);
            
            pCountry.Value = country;
            pCountryCode.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            
            conn.Close();
            
            return pCountryCode.Value.ToString();
        }
        
        /// <summary>
        /// Uses the caller's connection, which must already be open, and leaves it open. The whole
        /// result set is loaded into a table named CountryGroups, and the reader is closed before
        /// returning so the connection can run another command.
        /// </summary>
        public static DataTable CountryGroups(SqlConnection conn)
        {
            
            SqlCommand cmd = new SqlCommand("GetCountryGroups", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            DataTable ret = new DataTable("CountryGroups");
            
            SqlDataReader reader = cmd.ExecuteReader();
            
            ret.Load(reader);
            
            reader.Close();
            
            return ret;
            
        }

        public static double PostageCost(Guid postalService, Guid country, double weight, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("prGetPostageCost", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            SqlParameter pPostalService = cmd.Parameters.Add("@postalService", SqlDbType.UniqueIdentifier);
            SqlParameter pCountry = cmd.Parameters.Add("@country", SqlDbType.UniqueIdentifier);
            SqlParameter pWeight = cmd.Parameters.Add("@packageWeight", SqlDbType.Float);
            SqlParameter pCost = cmd.Parameters.Add("@postageCost", SqlDbType.Float);
            pCost.Direction = ParameterDirection.Output;
            
            pPostalService.Value = postalService;
            pCountry.Value = country;
            pWeight.Value = weight;
            cmd.ExecuteNonQuery();
            
            conn.Close();

            return (double)pCost.Value;
        }
        
        /// <summary>
        /// Stores the chosen service, packaging type, country, cost and weight for one order
        /// through AddPostalOrderDetails, with no outputs read back.
        /// </summary>
        public static void SavePostageOrder(Guid OrderId, Guid PostalService, Guid PackagingType, Guid Country,
                                            double postageCost, double packageWeight, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("AddPostalOrderDetails", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            SqlParameter pOrderId = cmd.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalService = cmd.Parameters.Add("@PostalService", SqlDbType.UniqueIdentifier);
            SqlParameter pPackagingType = cmd.Parameters.Add("@PackagingType", SqlDbType.UniqueIdentifier);
            SqlParameter pCountry = cmd.Parameters.Add("@Country", SqlDbType.UniqueIdentifier);
            SqlParameter pPostingCost = cmd.Parameters.Add("@postageCost", SqlDbType.Float);
            SqlParameter pPackageWeight = cmd.Parameters.Add("@packageWeight", SqlDbType.Float);
            
            pOrderId.Value = OrderId;
            pPostalService.Value = PostalService;
            pPackagingType.Value = PackagingType;
            pCountry.Value = Country;
            pPackageWeight.Value = packageWeight;
            
            pPostingCost.Value = postageCost;
            
            
            cmd.ExecuteNonQuery();
            
            conn.Close();
        }
        
        public static void ManifestRecord(ManifestSection.manifestRecord record, string PostalService, string PackagingGroup, 
                                          Guid PostageServiceId, Guid PackagingGroupId, ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("AddManifestRecord", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            SqlParameter pOrderId = cmd.Parameters.Add("@fkOrderId", SqlDbType.UniqueIdentifier);
            SqlParameter pName = cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 120);
            SqlParameter pAddress1 = cmd.Parameters.Add("@AddressLine1", SqlDbType.NVarChar, 120);
            SqlParameter pCountry = cmd.Parameters.Add("@Country", SqlDbType.NVarChar, 120);
            SqlParameter pPostCode = cmd.Parameters.Add("@PostCode", SqlDbType.NVarChar, 120);
            SqlParameter pPostalService = cmd.Parameters.Add("@PostalService", SqlDbType.NVarChar, 120);
            SqlParameter pPackagingType = cmd.Parameters.Add("@PackagingType", SqlDbType.NVarChar, 120);
            SqlParameter pTracking = cmd.Parameters.Add("@TrackingNumber", SqlDbType.NVarChar, 120);
            SqlParameter pWeight = cmd.Parameters.Add("@Weight", SqlDbType.Float);
            
            SqlParameter pPostalServiceId = cmd.Parameters.Add("@fkPostalServiceId", SqlDbType.UniqueIdentifier);
            SqlParameter pPostalGroupId = cmd.Parameters.Add("@fkPostalGroupId", SqlDbType.UniqueIdentifier);
            pPostalServiceId.Value = PostageServiceId;
            pPostalGroupId.Value = PackagingGroupId;
            
            pOrderId.Value = record.OrderId;
            pName.Value = record.Name;
            pAddress1.Value = record.AddressLine1;
            pCountry.Value = record.Country;
            pPostCode.Value = record.PostalCode;
            
            pPostalService.Value = PostalService;
            pPackagingType.Value = PackagingGroup;
            
            pWeight.Value = record.Weight;
            pTracking.Value = record.TrackingNumber;
            
            cmd.ExecuteNonQuery();
            
            conn.Close();
        }
        
        /// <summary>
        /// Records the order's package type, taken from postalOrder.Weight, through
        /// AddPackageEntry. When no type was resolved, that id is Guid.Empty.
        /// </summary>
        public static Packaging.ErrorReturn PackagingEntry(Classes.PostageOrder postalOrder, ApplicationBase AppBase)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("AddPackageEntry", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            cmd.Parameters.Add("@PackageTypeId", SqlDbType.UniqueIdentifier).Value = postalOrder.Weight.PackageTypeID;
            cmd.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier).Value = postalOrder.OrderId;

            SqlParameter ErrorNum = cmd.Parameters.Add("@error", SqlDbType.Int);
            SqlParameter ErrorString = cmd.Parameters.Add("@errorString", SqlDbType.VarChar, 600);
            
            ErrorNum.Direction = ParameterDirection.Output;
            ErrorString.Direction = ParameterDirection.Output;
            
            cmd.ExecuteNonQuery();
            
            conn.Close();
            
            Packaging.ErrorReturn ret = new ErrorReturn(false, "", 0);
            
            // Only a positive @error counts as a failure, so 0 and negative numbers such as -1
            // return no error. The (int) cast needs the output to be non-null.
            if((int)ErrorNum.Value > 0)
            {
                ret = new ErrorReturn(true, ErrorString.Value.ToString(), (int)ErrorNum.Value);
            }
            
            return ret;
            
        }
        
        public static talleNia.Integration.DespatchExpress.ManifestSection[] getManifestForDate(DateTime date, ApplicationBase AppBase, PostageManifest manifestConfig, bool printed
)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("GetManifest", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter pDate = cmd.Parameters.Add("@date", SqlDbType.DateTime);
            
            // DateTime.MinValue means no date, and in that case @date is sent without a value.
            if(date != DateTime.MinValue)
            {            
                pDate.Value = date;
            }
            
            SqlParameter pPrintedOnly = cmd.Parameters.Add("@printed", SqlDbType.Bit);
            pPrintedOnly.Value = printed;
            
            // CloseConnection ties the connection to the reader, so the reader.Close call at the
            // end also closes conn.
            SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            
            System.Collections.ArrayList sections = new System.Collections.ArrayList();
            
            string currentHeader = "";
            
            // Placeholder with an empty title. The Title checks keep it out of the result, so only
            // sections with a real header are returned.
            ManifestSection workingSection = new ManifestSection("");
            while(reader.Read())
            {
                // Header example: service "Standard", group "Europe", no code, type "Large - 2kg".
                // With country and packaging groups both on, this gives "Standard - Europe - Large
                // " (trailing space kept). With code "X1" it gives "X1 - Standard - Europe" and
                // the packaging part is skipped.
                string header = reader["PostalService"].ToString();
                
                if(manifestConfig.IncludeCountryGroups)
                {
                    header += " - " + reader["CountryGroup"].ToString();
                }
                
                bool serviceCoded = false;
                
                if(manifestConfig.ShowPostalServiceCodes)
                {
                    if(reader["PostalServiceCode"].ToString() != "")
                    {
                        header = reader["PostalServiceCode"].ToString() + " - " + header;
                        serviceCoded = true;
                    }
                }
                
                
                if(manifestConfig.IncludePackagingGroups && !serviceCoded)
                {
                    string typeString = reader["PackagingType"].ToString();
                    
                    // Using > 0 rather than >= 0 means a type that starts with '-' is used whole.
                    // Otherwise the text before the first '-' is kept, including any space in
                    // front of it.
                    if(typeString.IndexOf('-') > 0)
                    {
                        typeString = typeString.Substring(0, typeString.IndexOf('-'));
                    }
                    
                    header += " - " + typeString;
                }
                
                // A new section starts each time the header differs from the previous row's. Rows
                // must arrive sorted so equal headers sit next to each other: rows A, B, A would
                // produce three sections, two of them titled A.
                if(currentHeader != header)
                {
                    if(workingSection.Title != "")
                    {
                        sections.Add(workingSection);    
                    }

                    workingSection = new ManifestSection(header);
                    currentHeader = header;
                }
              
                // The Guid and double casts require fkOrderId and Weight to be non-null in every
                // row.
                workingSection.Add(new ManifestSection.manifestRecord((Guid)reader["fkOrderId"], reader["Name"].ToString(), reader["AddressLine1"].ToString(),
                                                                         reader["Country"].ToString(), reader["PostCode"].ToString(), (double)reader["Weight"],
                                                                         reader["TrackingNumber"].ToString()));
            }
            
            if(workingSection.Title != "")
            {
                sections.Add(workingSection);
            }
            reader.Close();
            
            // No rows gives an empty array.
            return (talleNia.Integration.DespatchExpress.ManifestSection[])sections.ToArray(typeof(talleNia.Integration.DespatchExpress.ManifestSection));
        }
        
        /// <summary>
        /// Returns an open reader on the caller's connection. The caller must close it, and the
        /// connection can't run another command while the reader is open unless the connection
        /// allows several active result sets.
        /// </summary>
        public static SqlDataReader GetPostalServiceManifestCodes(SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand("GetPostalServiceManifestCodes", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            
            return cmd.ExecuteReader();
            
        }
        
        /// <summary>
        /// Adds the code for one combination of service, packaging group and country zone, using
        /// the caller's open connection and leaving it open.
        /// </summary>
        public static void AddPostalServiceManifestCode(Guid PostalService, Guid PackagingGroup, string code, Guid CountryZone, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand("AddPostalServiceManifestCodes", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PostalServiceId", SqlDbType.UniqueIdentifier).Value = PostalService;
            cmd.Parameters.Add("@PackagingGroupId", SqlDbType.UniqueIdentifier).Value = PackagingGroup;
            cmd.Parameters.Add("@CountryZone", SqlDbType.UniqueIdentifier).Value = CountryZone;
            cmd.Parameters.Add("@code", SqlDbType.VarChar, 64).Value = code;
            cmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Deletes by the same three keys that AddPostalServiceManifestCode stores, without a code.
        /// </summary>
        public static void DeletePostalServiceManifestCode(Guid PostalService, Guid PackagingGroup, Guid CountryZone, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand("DeletePostalServiceManifestCodes", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PostalServiceId", SqlDbType.UniqueIdentifier).Value = PostalService;
            cmd.Parameters.Add("@PackagingGroupId", SqlDbType.UniqueIdentifier).Value = PackagingGroup;
            cmd.Parameters.Add("@CountryZone", SqlDbType.UniqueIdentifier).Value = CountryZone;
            cmd.ExecuteNonQuery();
        }
        
        /// <summary>
        /// Runs prFileManifest with no parameters and no result read back.
        /// </summary>
        public static void FilePostageManifest(ApplicationBase appBase)
        {
            SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            
            SqlCommand cmd = new SqlCommand("prFileManifest", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.ExecuteNonQuery();
            
            conn.Close();    
        }
	}
}
