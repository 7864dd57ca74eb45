/*
 * Fetches base data for correcting an income-tax return in two forms: a quarterly A-form
 * correction and a B-form annual correction. Each method builds a taxML request from the period
 * bounds and the UC_GYXX record, sends it through Common.doServiceForNew under one shared service
 * name, and reads returnCode and returnMessage. Only when returnCode is "100" does it walk the
 * returnData children into entity objects. Besides the returned entity, both methods write shared
 * static state (IsXSXWCalculation, and for the annual form ReportSummaryInformationsClass), then
 * pass dicLondingReports and UC_GYXX to a follow-up method, so that state is current only after
 * the call returns.
 */
#region 引用
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using System.Xml;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Reporting.WinForms;
using ThoughtWorks.QRCode.Codec;
#endregion

namespace Mibeto.KJPT.Client.Commons
{
	public static partial class ReportInitClass
	{
		#region 所得税A类季报更正
		/// <summary>
		/// 获取所得税A类季报更正基础数据
		/// </summary>
		/// <param name="djxh">登记序号</param>
		/// <param name="ssqq">税所属期起</param>
		/// <param name="ssqz">税所属期止</param>
		/// <param name="UC_GYXX">公用信息</param>
		/// <param name="dicLondingReports"></param>
		/// <returns></returns>
		public static CorporateIncomeTaxABaseData2018Entity GetReportBaseData_SDSJBASBGZ(string djxh, string ssqq, string ssqz, UC_GYXXEntity UC_GYXX = null, Dictionary<string, Dictionary<object, object>> dicLondingReports = null)
		{
			try
			{
				// Starts with the status and data fields unset; each is filled only from an
				// element that is present in the response.
				CorporateIncomeTaxABaseData2018Entity entity = new CorporateIncomeTaxABaseData2018Entity();
				// The registration value sent is App.SelectedQYXX.QYBZZD_1 rather than djxh, so a
				// company must already be selected in App. UC_GYXX must be non-null despite its
				// null default, because PZZL, PZXH and SBUUID are read from it here. sbsxDm1 is
				// always 11.
				string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"所得税A类季报更正基础数据请求报文\">" +
								"   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
								"   <sssqq>" + ssqq + "</sssqq>" +
								"   <sssqz>" + ssqz + "</sssqz>" +
								"   <sbsxDm1>11</sbsxDm1>" +
								" \t <yzpzzlDm>" + UC_GYXX.PZZL + "</yzpzzlDm>" +
								"   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
								"   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
								"</business></taxML>";

				// The service name joins three enum names with dots; the annual method below calls
				// exactly the same name.
				string responseStr = Common.doServiceForNew(NetInterfaceNameType.hxzg.ToString() + "." + SBZLType.sds.ToString() + "." + SBZLType.sdssbgz2018jcsj.ToString(), request);
				XmlDocument xmld = new XmlDocument();
				xmld.LoadXml(responseStr);
				XmlNode businessNode;
				// Assumes the reply has a taxML/business element; if it is absent, businessNode is
				// null, the loop throws, and the exception leaves through the catch below.
				businessNode = xmld.SelectSingleNode("taxML/business");
				// This first pass reads only the two status elements; everything else under
				// business waits until the status is known.
				foreach (XmlNode node in businessNode.ChildNodes)
				{
					if (node.NodeType == XmlNodeType.Element)
					{
						switch (node.Name)
						{
							case "returnCode":
								entity.returnCode = node.InnerText;
								break;
							case "returnMessage":
								entity.returnMessage = node.InnerText;
								break;
						}
					}
				}
				//申报查询成功，导入数据
				if (entity.returnCode.Equals("100"))
				{
					// With code "100", returnData is expected to exist, since its ChildNodes are
					// enumerated without a null check.
					XmlNode XmlNodeReturnData = xmld.SelectSingleNode("taxML/business/returnData");
					// Collects fields from two separate sections, sbQysdsczzsyjdsbqtxxVO and
					// sbxxGrid, into this one object; fields of an absent section keep the
					// entity's defaults.
					QYSDSA_2018_JCSEntity jcsjEntity = new QYSDSA_2018_JCSEntity();

					foreach (XmlNode node in XmlNodeReturnData.ChildNodes)
					{
						if (node.NodeType == XmlNodeType.Element)
						{
							switch (node.Name)
							{
								// Each element child of fzjgxxGrid becomes one row object; values
								// are copied as raw strings without conversion, and unknown child
								// names are skipped.
								case "fzjgxxGrid":
									List<QYSDSA_2018_FZJGXXEntity> listFZJGXX = new List<QYSDSA_2018_FZJGXXEntity>();
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											QYSDSA_2018_FZJGXXEntity fZJGXXEntity = new QYSDSA_2018_FZJGXXEntity();
											foreach (XmlNode node2 in node1.ChildNodes)
											{
												if (node2.NodeType == XmlNodeType.Element)
												{
													switch (node2.Name)
													{
														case "fzjgfpbfzjguuid":
															fZJGXXEntity.fzjgfpbfzjguuid = node2.InnerText;
															break;
														case "pzxh":
															fZJGXXEntity.pzxh = node2.InnerText;
															break;
														case "zjgnsrsbh":
															fZJGXXEntity.zjgnsrsbh = node2.InnerText;
															break;
														case "zjgdjxh":
															fZJGXXEntity.zjgdjxh = node2.InnerText;
															break;
														case "fzjgnsrsbh":
															fZJGXXEntity.fzjgnsrsbh = node2.InnerText;
															break;
														case "fzjgdjxh":
															fZJGXXEntity.fzjgdjxh = node2.InnerText;
															break;
														case "nsrsbh":
															fZJGXXEntity.nsrsbh = node2.InnerText;
															break;
														case "djxh":
															fZJGXXEntity.djxh = node2.InnerText;
															break;
														case "fzjgmc":
															fZJGXXEntity.fzjgmc = node2.InnerText;
															break;
														case "fzjglxlb":
															fZJGXXEntity.fzjglxlb = node2.InnerText;
															break;
														case "fzjgsrze":
															fZJGXXEntity.fzjgsrze = node2.InnerText;
															break;
														case "fzjggzze":
															fZJGXXEntity.fzjggzze = node2.InnerText;
															break;
														case "fzjgzcze":
															fZJGXXEntity.fzjgzcze = node2.InnerText;
															break;
														case "fpbl":
															fZJGXXEntity.fpbl = node2.InnerText;
															break;
														case "fpse":
															fZJGXXEntity.fpse = node2.InnerText;
															break;
														case "sfxsdfjm":
															fZJGXXEntity.sfxsdfjm = node2.InnerText;
															break;
														case "xsdfjmje":
															fZJGXXEntity.xsdfjmje = node2.InnerText;
															break;
														case "xsdfjmfd":
															fZJGXXEntity.xsdfjmfd = node2.InnerText;
															break;
													}
												}
											}
											listFZJGXX.Add(fZJGXXEntity);
											// The list is attached to entity only when the first
											// row is added, so a fzjgxxGrid with no element rows
											// leaves listQYSDSA_2018_FZJGXX as it was; later rows
											// re-assign the same list.
											entity.listQYSDSA_2018_FZJGXX = listFZJGXX;
										}
									}
									break;
								// Scalar fields of this section are mapped by name onto
								// jcsjEntity; names that match no case are ignored.
								case "sbQysdsczzsyjdsbqtxxVO":
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											switch (node1.Name)
											{
												case "zfjglb":
													jcsjEntity.zfjglb = node1.InnerText;
													break;
												case "sqyjje":
													jcsjEntity.sqyjje = node1.InnerText;
													break;
												case "jaqyYjze":
													jcsjEntity.jaqyYjze = node1.InnerText;
													break;
												case "xzKdqbz":
													jcsjEntity.xzKdqbz = node1.InnerText;
													break;
												case "yjfs":
													jcsjEntity.yjfs = node1.InnerText;
													break;
												case "zjgCzjzFtbl":
													jcsjEntity.zjgCzjzFtbl = node1.InnerText;
													break;
												case "yjfsDm":
													jcsjEntity.yjfsDm = node1.InnerText;
													break;
												case "zjgFtbl":
													jcsjEntity.zjgFtbl = node1.InnerText;
													break;
												case "djrq":
													jcsjEntity.djrq = node1.InnerText;
													break;
												case "jdftfzjgFlag":
													jcsjEntity.jdftfzjgFlag = node1.InnerText;
													break;
												case "jdyjbl":
													jcsjEntity.jdyjbl = node1.InnerText;
													break;
												case "tsnsrlxDm":
													jcsjEntity.tsnsrlxDm = node1.InnerText;
													break;
												case "yyyjje":
													jcsjEntity.yyyjje = node1.InnerText;
													break;
												case "mbksehj":
													jcsjEntity.mbksehj = node1.InnerText;
													break;
												case "kdsAndkxqFlag":
													jcsjEntity.kdsAndkxqFlag = node1.InnerText;
													break;
												case "kyyjye":
													jcsjEntity.kyyjye = node1.InnerText;
													break;
												case "sbqylx":
													jcsjEntity.sbqylx = node1.InnerText;
													break;
												case "fzjgFtbl":
													jcsjEntity.fzjgFtbl = node1.InnerText;
													break;
												case "sfxwqybz":
													jcsjEntity.sfxwqybz = node1.InnerText;
													break;
												case "isXwqy":
													// This value does not go into jcsjEntity; it is
													// written to the static
													// IsXSXWCalculation.LastYearIsXWQYA, which outlives
													// this call and is overwritten by the next one.
													IsXSXWCalculation.LastYearIsXWQYA = node1.InnerText;
													break;
												case "zyjbl":
													jcsjEntity.zyjbl = node1.InnerText;
													break;
												case "kdqsssrfpBz":
													jcsjEntity.kdqsssrfpBz = node1.InnerText;
													break;
											}
										}
									}
									break;
								case "sbxxGrid":
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											// Every row of sbxxGrid writes into the same
											// jcsjEntity fields, so when there are several rows,
											// the last row's values remain. Non-element children
											// also reach the switch, but their names, such as
											// "#text", match no case.
											foreach (XmlNode node2 in node1.ChildNodes)
											{
												switch (node2.Name)
												{
													case "zsxmDm":
														jcsjEntity.zsxmDm = node2.InnerText;
														break;
													case "ysbje":
														jcsjEntity.ysbje = node2.InnerText;
														break;
													case "rdyxqz":
														jcsjEntity.rdyxqz = node2.InnerText;
														break;
													case "rdyxqq":
														jcsjEntity.rdyxqq = node2.InnerText;
														break;
													case "rdpzuuid":
														jcsjEntity.rdpzuuid = node2.InnerText;
														break;
													case "rdzsuuid":
														jcsjEntity.rdzsuuid = node2.InnerText;
														break;
													case "zsdlfsDm":
														jcsjEntity.zsdlfsDm = node2.InnerText;
														break;
													case "sl1":
														jcsjEntity.sl1 = node2.InnerText;
														break;
													case "sbqx":
														jcsjEntity.sbqx = node2.InnerText;
														break;
													case "sbqxDm":
														jcsjEntity.sbqxDm = node2.InnerText;
														break;
													case "jkqxDm":
														jcsjEntity.jkqxDm = node2.InnerText;
														break;
													case "skssqz":
														jcsjEntity.skssqz = node2.InnerText;
														break;
													case "hyDm":
														jcsjEntity.hyDm = node2.InnerText;
														break;
													case "nsqxDm":
														jcsjEntity.nsqxDm = node2.InnerText;
														break;
													case "jkqx":
														jcsjEntity.jkqx = node2.InnerText;
														break;
													case "yjze":
														jcsjEntity.yjze = node2.InnerText;
														break;
													case "swjgDm":
														jcsjEntity.swjgDm = node2.InnerText;
														break;
													case "sfysb":
														jcsjEntity.sfysb = node2.InnerText;
														break;
													case "zgswskfjDm":
														jcsjEntity.zgswskfjDm = node2.InnerText;
														break;
													case "zfsbz":
														jcsjEntity.zfsbz = node2.InnerText;
														break;
													case "zsl":
														jcsjEntity.zsl = node2.InnerText;
														break;
													case "yjse":
														jcsjEntity.yjse = node2.InnerText;
														break;
												}
											}
										}
									}
									break;
								// Each element row of sbFbTwoOldGrid becomes one
								// QYSDSA_2015_GDZCEntity, added to the list in document order.
								case "sbFbTwoOldGrid":
									List<QYSDSA_2015_GDZCEntity> listGDZC2015 = new List<QYSDSA_2015_GDZCEntity>();
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											QYSDSA_2015_GDZCEntity entity4 = new QYSDSA_2015_GDZCEntity();
											foreach (XmlNode node2 in node1.ChildNodes)
											{
												if (node2.NodeType == XmlNodeType.Element)
												{
													// Zero-like amounts are normalized before copying:
													// "0", "" and "0.0" become "0.00", while other text
													// such as "0.000" or "12.5" is kept as sent. The
													// assignment changes the node inside the loaded
													// XmlDocument, and the new text is then read back
													// through InnerText.
													if (node2.InnerText == "0" || node2.InnerText == "" || node2.InnerText == "0.0")
													{
														node2.InnerText = "0.00";
													}
													switch (node2.Name)
													{
														case "jqsbhqtgdzcljzjkce":
															entity4.jqsbhqtgdzcljzjkce = node2.InnerText;
															break;
														case "hjbqzjkcebqzje":
															entity4.hjbqzjkcebqzje = node2.InnerText;
															break;
														case "jqsbhqtgdzcbqzjkce":
															entity4.jqsbhqtgdzcbqzjkce = node2.InnerText;
															break;
														case "fwjzwyz":
															entity4.fwjzwyz = node2.InnerText;
															break;
														case "hjbqzjkceljzjkce":
															entity4.hjbqzjkceljzjkce = node2.InnerText;
															break;
														case "hjkjzjeljzjkce":
															entity4.hjkjzjeljzjkce = node2.InnerText;
															break;
														case "hjkjzjebqzje":
															entity4.hjkjzjebqzje = node2.InnerText;
															break;
														case "hjyz":
															entity4.hjyz = node2.InnerText;
															break;
														case "hjnstzebqzje":
															entity4.hjnstzebqzje = node2.InnerText;
															break;
														case "hjnstzeljzjkce":
															entity4.hjnstzeljzjkce = node2.InnerText;
															break;
														case "hjzczjebqzje":
															entity4.hjzczjebqzje = node2.InnerText;
															break;
														case "hjjszjyhtjeljzjkce":
															entity4.hjjszjyhtjeljzjkce = node2.InnerText;
															break;
														case "hjzczjeljzjkce":
															entity4.hjzczjeljzjkce = node2.InnerText;
															break;
														case "jqsbhqtgdzcyz":
															entity4.jqsbhqtgdzcyz = node2.InnerText;
															break;
														case "ewbhxh":
															entity4.ewbhxh = node2.InnerText;
															break;
														case "fwjzwljzjkce":
															entity4.fwjzwljzjkce = node2.InnerText;
															break;
														case "hjjszjyhtjebqzje":
															entity4.hjjszjyhtjebqzje = node2.InnerText;
															break;
														case "fwjzwbqzjkce":
															entity4.fwjzwbqzjkce = node2.InnerText;
															break;
														case "hmc":
															entity4.hmc = node2.InnerText;
															break;
													}
												}
											}
											listGDZC2015.Add(entity4);
										}
									}
									// Unlike the fzjgxxGrid list, this list is attached even when
									// the grid has no rows, so the field gets an empty list rather
									// than staying unset.
									entity.listQYSDSA_2015_GDZC = listGDZC2015;
									break;
								case "sqsbxxVO":
									// Only four fields of sqsbxxVO are taken; the new object
									// replaces any SqsbxxVO already on entity.
									SqsbxxVOEntity entity2 = new SqsbxxVOEntity();
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											switch (node1.Name)
											{
												case "sfsyxxwlqy":
													entity2.sfsyxxwlqy = node1.InnerText;
													break;
												case "tdywjsdynssdeLj":
													entity2.tdywjsdynssdeLj = node1.InnerText;
													break;
												case "tdywyjzsdseLj":
													entity2.tdywyjzsdseLj = node1.InnerText;
													break;
												case "jmdffxsdsdmzzzdfqyLj":
													entity2.jmdffxsdsdmzzzdfqyLj = node1.InnerText;
													break;
											}
										}
									}
									entity.SqsbxxVO = entity2;
									break;
								case "sbFbTwoGrid":
									// Uses the same row handling and zero normalization as
									// sbFbTwoOldGrid above, but maps to the 2018 entity with its
									// own field set.
									List<QYSDSA_2018_GDZCEntity> listGDZC = new List<QYSDSA_2018_GDZCEntity>();
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											QYSDSA_2018_GDZCEntity entity3 = new QYSDSA_2018_GDZCEntity();
											foreach (XmlNode node2 in node1.ChildNodes)
											{
												if (node2.NodeType == XmlNodeType.Element)
												{
													//如果NULL或者为0=，为0.00
													if (node2.InnerText == "0" || node2.InnerText == "" || node2.InnerText == "0.0")
													{
														node2.InnerText = "0.00";
													}
													switch (node2.Name)
													{
														case "ewbhxh":
															entity3.ewbhxh = node2.InnerText;
															break;
														case "zcyz":
															entity3.zcyz = node2.InnerText;
															break;
														case "zzzjjeLj":
															entity3.zzzjjeLj = node2.InnerText;
															break;
														case "azssybgdjsdzjjeLj":
															entity3.azssybgdjsdzjjeLj = node2.InnerText;
															break;
														case "xsjszjyhjsdzjjeLj":
															entity3.xsjszjyhjsdzjjeLj = node2.InnerText;
															break;
														case "nstjjeLj":
															entity3.nstjjeLj = node2.InnerText;
															break;
														case "xsjszjyhjeLj":
															entity3.xsjszjyhjeLj = node2.InnerText;
															break;
													}
												}
											}
											listGDZC.Add(entity3);
										}
									}
									entity.listQYSDSA_2018_GDZC = listGDZC;
									break;
							}
						}
					}

					// jcsjEntity is created before the loop and never set to null, so it is
					// attached even when neither of its source sections appeared.
					if (jcsjEntity != null)
					{
						entity.QYSDS_A_YJD2018_JCSJ = jcsjEntity;
					}
					// Runs only after a successful parse and receives the caller's dictionary and
					// UC_GYXX; on any other returnCode the entity comes back with only the status
					// fields set.
					SDSJBA2018SBMX(dicLondingReports, UC_GYXX);
				}
				return entity;
			}
			catch (Exception ex)
			{
				// Any failure here (service call, XML parse or a missing node) is passed on to the
				// caller, so no partial entity is returned.
				throw ex;
			}
		}

		#endregion

		#region 所得税年度
		/// <summary>
		/// 获取所得税B类年度更正基础数据
		/// </summary>
		/// <param name="djxh">登记序号</param>
		/// <param name="ssqq">税所属期起</param>
		/// <param name="ssqz">税所属期止</param>
		/// <param name="UC_GYXX">公用信息</param>
		/// <param name="dicLondingReports"></param>
		/// <returns></returns>
		public static SDSJBBBaseData2018Entity GetReportBaseData_SDSNBBSBGZ(string djxh, string ssqq, string ssqz, UC_GYXXEntity UC_GYXX = null, Dictionary<string, Dictionary<object, object>> dicLondingReports = null)
		{
			try
			{
				SDSJBBBaseData2018Entity entity = new SDSJBBBaseData2018Entity();
				// Same request fields as the quarterly form, without the comment attribute on
				// business; it is sent to the same service name below.
				string request = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business>" +
								"   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
								"   <sssqq>" + ssqq + "</sssqq>" +
								"   <sssqz>" + ssqz + "</sssqz>" +
								"   <sbsxDm1>11</sbsxDm1>" +
								" \t <yzpzzlDm>" + UC_GYXX.PZZL + "</yzpzzlDm>" +
								"   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
								"   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
								"</business></taxML>";

				string responseStr = Common.doServiceForNew(NetInterfaceNameType.hxzg.ToString() + "." + SBZLType.sds.ToString() + "." + SBZLType.sdssbgz2018jcsj.ToString(), request);
				XmlDocument xmld = new XmlDocument();
				xmld.LoadXml(responseStr);
				XmlNode businessNode;
				businessNode = xmld.SelectSingleNode("taxML/business");
				// As in the quarterly method, only the status elements are read before the "100"
				// check decides whether returnData is processed.
				foreach (XmlNode node in businessNode.ChildNodes)
				{
					if (node.NodeType == XmlNodeType.Element)
					{
						switch (node.Name)
						{
							case "returnCode":
								entity.returnCode = node.InnerText;
								break;
							case "returnMessage":
								entity.returnMessage = node.InnerText;
								break;
						}
					}
				}
				//申报查询成功，导入数据
				if (entity.returnCode.Equals("100"))
				{
					// returnData must exist when the code is "100", since its children are
					// enumerated without a null check.
					XmlNode XmlNodeReturnData = xmld.SelectSingleNode("taxML/business/returnData");
					// Reads hyDm by path before the main loop. SelectSingleNode returns the first
					// match, so with several sbxxGridlb rows the first row's hyDm goes into the
					// static IsXSXWCalculation.HYDM. If the node is missing, the earlier static
					// value stays.
					XmlNode hyDmNode = xmld.SelectSingleNode("taxML/business/returnData/sbxxGrid/sbxxGridlb/hyDm");
					if (hyDmNode != null)
					{
						IsXSXWCalculation.HYDM = hyDmNode.InnerText;
					}
					foreach (XmlNode node in XmlNodeReturnData.ChildNodes)
					{
						if (node.NodeType == XmlNodeType.Element)
						{
							switch (node.Name)
							{
								// syjdsbmx is matched and skipped, so nothing from it is copied.
								case "syjdsbmx":
									break;
								case "sbQysdshdzsyjdndsbqtxxVO":
									// A new object is created for each occurrence of this section,
									// so if it appears more than once, the last occurrence ends up
									// on entity.
									QYSDSB_2018_JCSEntity entity2 = new QYSDSB_2018_JCSEntity();
									foreach (XmlNode node1 in node.ChildNodes)
									{
										if (node1.NodeType == XmlNodeType.Element)
										{
											switch (node1.Name)
											{
												case "yyyjje":
													entity2.yyyjje = node1.InnerText;
													break;
												case "nhdsdse":
													entity2.nhdsdse = node1.InnerText;
													break;
												case "yqsbMes":
													entity2.yqsbMes = node1.InnerText;
													break;
												case "kyyjye":
													entity2.kyyjye = node1.InnerText;
													break;
												case "sqyjje":
													entity2.sqyjje = node1.InnerText;
													break;
												case "xxwlqysl":
													entity2.xxwlqysl = node1.InnerText;
													break;
												case "yqsbBz":
													entity2.yqsbBz = node1.InnerText;
													break;
												case "sfxwqybz":
													entity2.sfxwqybz = node1.InnerText;
													break;
												case "zsfsDm":
													entity2.zsfsDm = node1.InnerText;
													break;
												case "yssdl":
													entity2.yssdl = node1.InnerText;
													break;
												case "nhdynssde":
													entity2.nhdynssde = node1.InnerText;
													break;
												case "cyrsPjsLjs":
													entity2.cyrsPjsLjs = node1.InnerText;
													break;
												case "zczePjsLjs":
													entity2.zczePjsLjs = node1.InnerText;
													break;
												case "ysbJds":
													entity2.ysbJds = node1.InnerText;
													break;
											}
										}
									}
									entity.QYSDSB_2018_JCSJ = entity2;
									break;
								// Here isXwqy is a direct child of returnData, and it is written
								// to IsXSXWCalculation.LastYearIsXWQY, a different static from the
								// one the quarterly method sets.
								case "isXwqy":
									IsXSXWCalculation.LastYearIsXWQY = node.InnerText;
									break;
							}
						}
					}

                    // These lines run only when returnCode is "100". The period bounds must parse
                    // as dates; Convert.ToDateTime throws on text it cannot parse, and that
                    // exception reaches the caller.
                    DateTime ssks = Convert.ToDateTime(ssqq);
                    DateTime ssje = Convert.ToDateTime(ssqz);
                    ReportSummaryInformationsClass.ssksrq = ssks;
                    ReportSummaryInformationsClass.ssjsrq = ssje;
                    // Only the months are compared, not the years. For example, 2018-01-01 to
                    // 2018-12-31 gives 12 - 1 = 11 and marks a full-year report, while 2018-10-01
                    // to 2018-12-31 gives 2 and does not.
                    if (ssje.Month - ssks.Month == 11)
                    {
                        ReportSummaryInformationsClass.IsYearReport = true;
                    }
                    else
                    {
                        ReportSummaryInformationsClass.IsYearReport = false;
                    }
                    // This check is independent of the one above: the 2018-10-01 to 2018-12-31
                    // example is not a year report, but it ends in December, so Is12monthReport is
                    // still true.
                    if (ssje.Month == 12)
                    {
                        ReportSummaryInformationsClass.Is12monthReport = true;
                    }
                    else
                    {
                        ReportSummaryInformationsClass.Is12monthReport = false;
                    }
					// Runs only on a successful reply, after the period fields and flags on
					// ReportSummaryInformationsClass have been updated for this call.
					SDSNBB2018SBMX(dicLondingReports, UC_GYXX);
				}
				return entity;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}

}
