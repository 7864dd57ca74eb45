/*
 * Fetches rows for the VAT report screen from the remote service, one remote operation per entity
 * type. Each method creates a new service client, passes a user and a filter entity, and gives
 * back the service's reply; the client is disposed as soon as the call returns. The public methods
 * read the user from the shared static `Commons.App.loginResultEntity`, so login must have filled
 * it before any of them is called. The private ones take the user as a parameter instead. No
 * method caches results, so each call is a full round trip to the service.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.Vat.GeneralReport {
    /// <summary>
    /// VatBasicDataControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl {
        /// <summary>
        /// Sends `entity` as the filter to `ScreenSB_BBTXXD` for the logged-in user and copies the
        /// reply into a new `List`. For example, a reply of three rows gives a three-element list,
        /// while a null reply gives null rather than an empty list. Callers must therefore check
        /// for null before iterating.
        /// </summary>
        public List<SB_BBTXXDEntity> ScreenSB_BBTXXD(SB_BBTXXDEntity entity) {
            try {
                // A client is created per call and disposed when the `using` block ends, even if
                // the remote call throws. No connection is held between calls, so these methods
                // can be called in any order.
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    // Reading `userEntity` throws `NullReferenceException` here if no login result
                    // has been stored yet. That exception is raised inside the `try` and reaches
                    // the caller like any service failure.
                    var result = proxy.ScreenSB_BBTXXD(Commons.App.loginResultEntity.userEntity, entity);
                    // A null reply is passed through as null instead of becoming an empty list, so
                    // "no data" and "empty result" stay distinct for the caller.
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                // The catch adds no handling of its own. Failures from creating the client, the
                // remote call or disposal all propagate to the caller.
                throw exc;
            }
        }
        /// <summary>
        /// Unlike the public queries, this one takes the user explicitly, so the caller decides
        /// which identity the `ScreenSB_KKCGHZ` request runs under. It does not depend on the
        /// stored login result.
        /// </summary>
        private List<SB_KKCGHZEntity> QueryDeductionSummaries(UserManagementEntity userEntity, SB_KKCGHZEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    // `ToList` is applied to the reply directly. These private methods therefore
                    // expect the service to return a collection, because a null reply makes
                    // `ToList` throw `ArgumentNullException` instead of returning null.
                    return proxy.ScreenSB_KKCGHZ(userEntity, entity).ToList();
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Same pattern as the method above, calling `ScreenSB_SBCLCGHZ` with the caller-supplied
        /// user and the filter `entity`. The result is a new list holding every returned row.
        /// </summary>
        private List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(UserManagementEntity userEntity, SB_SBCLCGHZEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    return proxy.ScreenSB_SBCLCGHZ(userEntity, entity).ToList();
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Calls `ScreenSB_SBZFCGHZ` for the given user. Like the other private variants, it
        /// converts the reply without a null check.
        /// </summary>
        private List<SB_SBZFCGHZEntity> QueryDeclarationAdjustmentSummaries(UserManagementEntity userEntity, SB_SBZFCGHZEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    return proxy.ScreenSB_SBZFCGHZ(userEntity, entity).ToList();
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Calls `ScreenSB_SLCGHZ` for the given user and returns its rows as a fresh list. Changes
        /// the caller makes to that list do not reach the service.
        /// </summary>
        private List<SB_SLCGHZEntity> ScreenSB_SLCGHZ(UserManagementEntity userEntity, SB_SLCGHZEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    return proxy.ScreenSB_SLCGHZ(userEntity, entity).ToList();
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Runs `ScreenSB_YBNSR_ZZSCPYGXCQKMXB` with `entity` as the filter, under the logged-in
        /// user. A null reply returns null and a non-null reply returns a list copy.
        /// </summary>
        public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> QueryVatTaxpayerInvoiceDetails(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Same null-preserving pattern as the other public queries, backed by the
        /// `ScreenSB_YBNSR_ZZSHGWSPZDKQD` operation.
        /// </summary>
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> QueryVatCustomsCertifiedDeductions(SB_YBNSR_ZZSHGWSPZDKQDEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSHGWSPZDKQD(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Returns a single entity chosen by `queryGUID` rather than a filtered list, so there is
        /// no list conversion. The service's reply, null included, goes straight back to the
        /// caller.
        /// </summary>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    // The GUID string is forwarded unchanged. Any check of its format or of
                    // whether it is empty happens on the service side, not here.
                    var result = proxy.QuerySB_YBNSR_ZZSSBBTByGUID(Commons.App.loginResultEntity.userEntity, queryGUID);
                    return result;
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Queries `ScreenSB_YBNSR_ZZSSBFB1` for the logged-in user. The returned list holds
        /// exactly the rows the service sent, in the order it sent them.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB1Entity> QueryVatDeclarationForm1(SB_YBNSR_ZZSSBFB1Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB1(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB3`. A null reply returns null, and an empty reply
        /// returns an empty list.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB3Entity> QueryVatDeclarationForm3(SB_YBNSR_ZZSSBFB3Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB3(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB4`, with the same per-call client and login requirement
        /// as the other public queries.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB4Entity> QueryVatDeclarationForm4(SB_YBNSR_ZZSSBFB4Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB4(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB201`. The fields set on `entity` are the only filter
        /// this method sends.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB201Entity> QueryVatDeclarationForm201(SB_YBNSR_ZZSSBFB201Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB201(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB202`. Each call opens and disposes its own client.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB202Entity> QueryVatDeclarationForm202(SB_YBNSR_ZZSSBFB202Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB202(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB203`. Null and non-null replies are handled as in the
        /// other public queries.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB203Entity> QueryVatDeclarationForm203(SB_YBNSR_ZZSSBFB203Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB203(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBFB204`. The caller must handle a null return.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB204Entity> QueryVatDeclarationForm204(SB_YBNSR_ZZSSBFB204Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBFB204(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBGDZC`. The rows are copied into a new list, so later
        /// edits do not reach the service.
        /// </summary>
        public List<SB_YBNSR_ZZSSBGDZCEntity> QueryVatFixedAssets(SB_YBNSR_ZZSSBGDZCEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBGDZC(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSSBZB` for the logged-in user. A null reply comes back as
        /// null.
        /// </summary>
        public List<SB_YBNSR_ZZSSBZBEntity> QueryVatMainForm(SB_YBNSR_ZZSSBZBEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSSBZB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Public, and named after its service operation `ScreenSB_YBNSR_ZZSYNSEDJQD01`. It follows
        /// the same null-preserving pattern as the other public queries.
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenSB_YBNSR_ZZSYNSEDJQD01(SB_YBNSR_ZZSYNSEDJQD01Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSYNSEDJQD01(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Counterpart of the method above, calling `ScreenSB_YBNSR_ZZSYNSEDJQD02`. Each of the two
        /// entity types has its own operation and its own return type.
        /// </summary>
        public List<SB_YBNSR_ZZSYNSEDJQD02Entity> ScreenSB_YBNSR_ZZSYNSEDJQD02(SB_YBNSR_ZZSYNSEDJQD02Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSYNSEDJQD02(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSYSFPDKQD`. If `loginResultEntity` is not set, this fails
        /// before any service call is made.
        /// </summary>
        public List<SB_YBNSR_ZZSYSFPDKQDEntity> QueryVatInputInvoiceDeductionList(SB_YBNSR_ZZSYSFPDKQDEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSYSFPDKQD(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_BFCPXSTJB`. A null reply returns null and a non-null reply
        /// returns a list copy.
        /// </summary>
        public List<SB_YBNSR_BFCPXSTJBEntity> QueryVatProductSalesStats(SB_YBNSR_BFCPXSTJBEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_BFCPXSTJB(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// First of three parallel queries for the `ZZSJMSSBMXB_MX1`, `MX2` and `MX3` entities.
        /// Each of the three calls its own service operation.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> QueryVatReliefDeclarationDetail1(SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Second of the three; only the entity type and the operation name differ from the first.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> QueryVatReliefDeclarationDetail2(SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Third of the three. Failures propagate to the caller unchanged in type, like the first
        /// two.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QueryVatReliefDeclarationDetail3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// First of two parallel queries for the `ZZSDXQYFZJG_MX1` and `MX2` entities.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> QueryVatBranchDetail1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Second of the pair, calling `ScreenSB_YBNSR_ZZSDXQYFZJG_MX2`. A null reply returns null.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QueryVatBranchDetail2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
        /// <summary>
        /// Backed by `ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX`, with the same per-call client, login
        /// requirement and null pass-through as every other public query in this class.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QueryVatGroupBranchInfo(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity) {
            try {
                using (var proxy = Commons.Common.GenerateMibetoServiceClient()) {
                    var result = proxy.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(Commons.App.loginResultEntity.userEntity, entity);
                    if (result != null) {
                        return result.ToList();
                    } else {
                        return null;
                    }
                }
            } catch (Exception exc) {
                throw exc;
            }
        }
    }
}
