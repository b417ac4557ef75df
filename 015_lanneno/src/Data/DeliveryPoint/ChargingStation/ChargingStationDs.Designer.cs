namespace lanneno.Data.DeliveryPoint.ChargingStation {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ChargingStationDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ChargingStationDs : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables[HiddenStrings.HiddenText.Get(1730103181 ^ 1729317741)] != null)) {
                    base.Tables.Add(new tblLadeOrderDataTable(ds.Tables[HiddenStrings.HiddenText.Get(-1801941905 ^ -1802207089)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(-1533026064 ^ -1534059298)] != null)) {
                    base.Tables.Add(new tblLadeOrderPositionDataTable(ds.Tables[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 849160771)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(399251827 ^ 398713237)] != null)) {
                    base.Tables.Add(new tblLadeTerminDataTable(ds.Tables[HiddenStrings.HiddenText.Get(1625376870 ^ 1226980829 ^ 701271389)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get((-1865829090 << 5) ^ 422872384)] != null)) {
                    base.Tables.Add(new tblAbnahmestellenStatusDataTable(ds.Tables[HiddenStrings.HiddenText.Get(-925759246 ^ -925880718)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(-727904587 ^ -727766805)] != null)) {
                    base.Tables.Add(new tblLadeLeistungDataTable(ds.Tables[HiddenStrings.HiddenText.Get(938609421 ^ 938487123)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get((-278135241 << 3) ^ 2069757934)] != null)) {
                    base.Tables.Add(new tblUmsatzsteuerDataTable(ds.Tables[HiddenStrings.HiddenText.Get(1802132128 ^ 1801999606)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(1973311571 ^ 1972479539)] != null)) {
                    base.Tables.Add(new tblLadeTurnusDataTable(ds.Tables[HiddenStrings.HiddenText.Get(-1135204926 ^ -1134961758)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(((311076431 + 149633225) ^ 460707722))] != null)) {
                    base.Tables.Add(new tblLadeASDataTable(ds.Tables[HiddenStrings.HiddenText.Get(-1135204926 ^ -1135202992)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(((-609211282 - -1854927979) ^ 1246746557))] != null)) {
                    base.Tables.Add(new tblLadeOrderPositionLeistungDataTable(ds.Tables[HiddenStrings.HiddenText.Get(1295567463 ^ 1295465731)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(-1533026064 ^ -1534072146)] != null)) {
                    base.Tables.Add(new viewAsDataTable(ds.Tables[HiddenStrings.HiddenText.Get(1973311571 ^ 1972261389)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(-2033838047 ^ -2033507501)] != null)) {
                    base.Tables.Add(new tblOrderNumberDataTable(ds.Tables[HiddenStrings.HiddenText.Get(-1890283234 ^ -1889949076)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(((-127893334 >> 3) ^ -16519517))] != null)) {
                    base.Tables.Add(new tblOrderTypeDataTable(ds.Tables[HiddenStrings.HiddenText.Get(748193466 ^ 748124172)]));
                }
                if ((ds.Tables[HiddenStrings.HiddenText.Get(1480898639 ^ 1481328465)] != null)) {
                    base.Tables.Add(new tblLadeProductDocumentDataTable(ds.Tables[HiddenStrings.HiddenText.Get(1362459145 ^ 1362789655)]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tabletblLadeOrder = ((tblLadeOrderDataTable)(this.Tables[HiddenStrings.HiddenText.Get(441593216 ^ 442376544)]));
            if ((initTable == true)) {
                if ((this.tabletblLadeOrder != null)) {
                    this.tabletblLadeOrder.InitVars();
                }
            }
            this.tabletblLadeOrderPosition = ((tblLadeOrderPositionDataTable)(this.Tables[HiddenStrings.HiddenText.Get(((-(643819735) ^ -642782457)))]));
            if ((initTable == true)) {
                if ((this.tabletblLadeOrderPosition != null)) {
                    this.tabletblLadeOrderPosition.InitVars();
                }
            }
            this.tabletblLadeTermin = ((tblLadeTerminDataTable)(this.Tables[HiddenStrings.HiddenText.Get((-1375373596 ^ -1375039998))]));
            if ((initTable == true)) {
                if ((this.tabletblLadeTermin != null)) {
                    this.tabletblLadeTermin.InitVars();
                }
            }
            this.tabletblAbnahmestellenStatus = ((tblAbnahmestellenStatusDataTable)(this.Tables[HiddenStrings.HiddenText.Get(1712907084 ^ 1713030604)]));
            if ((initTable == true)) {
                if ((this.tabletblAbnahmestellenStatus != null)) {
                    this.tabletblAbnahmestellenStatus.InitVars();
                }
            }
            this.tabletblLadeLeistung = ((tblLadeLeistungDataTable)(this.Tables[HiddenStrings.HiddenText.Get((-127893334 >> 3) ^ -15845813)]));
            if ((initTable == true)) {
                if ((this.tabletblLadeLeistung != null)) {
                    this.tabletblLadeLeistung.InitVars();
                }
            }
            this.tabletblUmsatzsteuer = ((tblUmsatzsteuerDataTable)(this.Tables[HiddenStrings.HiddenText.Get((-260496427 ^ -260362877))]));
            if ((initTable == true)) {
                if ((this.tabletblUmsatzsteuer != null)) {
                    this.tabletblUmsatzsteuer.InitVars();
                }
            }
            this.tabletblLadeTurnus = ((tblLadeTurnusDataTable)(this.Tables[HiddenStrings.HiddenText.Get((-980510094 >> 3) ^ -121754322)]));
            if ((initTable == true)) {
                if ((this.tabletblLadeTurnus != null)) {
                    this.tabletblLadeTurnus.InitVars();
                }
            }
            this.tabletblLadeAS = ((tblLadeASDataTable)(this.Tables[HiddenStrings.HiddenText.Get((519977344 ^ 519975186))]));
            if ((initTable == true)) {
                if ((this.tabletblLadeAS != null)) {
                    this.tabletblLadeAS.InitVars();
                }
            }
            this.tabletblLadeOrderPositionLeistung = ((tblLadeOrderPositionLeistungDataTable)(this.Tables[HiddenStrings.HiddenText.Get((556117718 ^ 556423602))]));
            if ((initTable == true)) {
                if ((this.tabletblLadeOrderPositionLeistung != null)) {
                    this.tabletblLadeOrderPositionLeistung.InitVars();
                }
            }
            this.tableviewAs = ((viewAsDataTable)(this.Tables[HiddenStrings.HiddenText.Get(((60788122 - 1510625501) ^ -1450887453))]));
            if ((initTable == true)) {
                if ((this.tableviewAs != null)) {
                    this.tableviewAs.InitVars();
                }
            }
            this.tabletblOrderNumber = ((tblOrderNumberDataTable)(this.Tables[HiddenStrings.HiddenText.Get(((-(643819735) ^ -642962341)))]));
            if ((initTable == true)) {
                if ((this.tabletblOrderNumber != null)) {
                    this.tabletblOrderNumber.InitVars();
                }
            }
            this.tabletblOrderType = ((tblOrderTypeDataTable)(this.Tables[HiddenStrings.HiddenText.Get((-956338596 ^ -957312790))]));
            if ((initTable == true)) {
                if ((this.tabletblOrderType != null)) {
                    this.tabletblOrderType.InitVars();
                }
            }
            this.tabletblLadeProductDocument = ((tblLadeProductDocumentDataTable)(this.Tables[HiddenStrings.HiddenText.Get(((2108829691 << 3) ^ -308379450))]));
            if ((initTable == true)) {
                if ((this.tabletblLadeProductDocument != null)) {
                    this.tabletblLadeProductDocument.InitVars();
                }
            }
            this.tabletblCalendarEvents = ((tblCalendarEventsDataTable)(this.Tables["tblCalendarEvents"]));
            if ((initTable == true)) {
                if ((this.tabletblCalendarEvents != null)) {
                    this.tabletblCalendarEvents.InitVars();
                }
            }
            this.tabletblLadeOrderSubscription = ((tblLadeOrderSubscriptionDataTable)(this.Tables["tblLadeOrderSubscription"]));
            if ((initTable == true)) {
                if ((this.tabletblLadeOrderSubscription != null)) {
                    this.tabletblLadeOrderSubscription.InitVars();
                }
            }
            this.tabletblLadeASFirmenbeziehung = ((tblLadeASFirmenbeziehungDataTable)(this.Tables["tblLadeASFirmenbeziehung"]));
            if ((initTable == true)) {
                if ((this.tabletblLadeASFirmenbeziehung != null)) {
                    this.tabletblLadeASFirmenbeziehung.InitVars();
                }
            }
            this.tabletblPowerSelectionPerOrder = ((tblPowerSelectionPerOrderDataTable)(this.Tables["tblPowerSelectionPerOrder"]));
            if ((initTable == true)) {
                if ((this.tabletblPowerSelectionPerOrder != null)) {
                    this.tabletblPowerSelectionPerOrder.InitVars();
                }
            }
            this.relationLadeOrderLadeOrderPosition = this.Relations[HiddenStrings.HiddenText.Get((-485523890 ^ -959380405) ^ 634286187)];
            this.relationLadeOrderLadeTermin = this.Relations[HiddenStrings.HiddenText.Get(((-770312983 ^ -771359139)))];
            this.relationLadeLeistungOrderPositionLeistung = this.Relations[HiddenStrings.HiddenText.Get((-202216376 >> 1) ^ -102155064)];
            this.relationLadeOrderPositionOrderPositionLeistung = this.Relations[HiddenStrings.HiddenText.Get(519977344 ^ 518927048)];
            this.relationLadeOrderOrderNumber = this.Relations[HiddenStrings.HiddenText.Get((556117718 ^ 557163896))];
            this.relationOrderTypeOrderNumber = this.Relations[HiddenStrings.HiddenText.Get((84175517 ^ 85221747))];
            this.relationLadeTurnusLadeOrderPosition = this.Relations[HiddenStrings.HiddenText.Get(((1662655101 - -316042783) ^ 1977648306))];
            this.relationLadeASLadeOrder = this.Relations[HiddenStrings.HiddenText.Get((1730103181 ^ 1729264543))];
            this.relationAbnahmestellenStatusLadeOrder = this.Relations[HiddenStrings.HiddenText.Get((-832885932 - 470611264) ^ -1302447518)];
            this.relationAnschlussterminLadeOrder = this.Relations[HiddenStrings.HiddenText.Get((-572602813 ^ -573650303))];
            this.relationLieferterminLadeOrder = this.Relations[HiddenStrings.HiddenText.Get(591309191 ^ 590259333)];
            this.relationProductDocumentLadeOrderPosition = this.Relations[HiddenStrings.HiddenText.Get(unchecked(-1919049640 + -1527433707) ^ 847436589)];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = HiddenStrings.HiddenText.Get((1662655101 - -316042783) ^ 1977648414);
            this.Prefix = "";
            this.Namespace = HiddenStrings.HiddenText.Get(519977344 ^ 518927400);
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabletblLadeOrder = new tblLadeOrderDataTable();
            base.Tables.Add(this.tabletblLadeOrder);
            this.tabletblLadeOrderPosition = new tblLadeOrderPositionDataTable();
            base.Tables.Add(this.tabletblLadeOrderPosition);
            this.tabletblLadeTermin = new tblLadeTerminDataTable();
            base.Tables.Add(this.tabletblLadeTermin);
            this.tabletblAbnahmestellenStatus = new tblAbnahmestellenStatusDataTable();
            base.Tables.Add(this.tabletblAbnahmestellenStatus);
            this.tabletblLadeLeistung = new tblLadeLeistungDataTable();
            base.Tables.Add(this.tabletblLadeLeistung);
            this.tabletblUmsatzsteuer = new tblUmsatzsteuerDataTable();
            base.Tables.Add(this.tabletblUmsatzsteuer);
            this.tabletblLadeTurnus = new tblLadeTurnusDataTable();
            base.Tables.Add(this.tabletblLadeTurnus);
            this.tabletblLadeAS = new tblLadeASDataTable();
            base.Tables.Add(this.tabletblLadeAS);
            this.tabletblLadeOrderPositionLeistung = new tblLadeOrderPositionLeistungDataTable();
            base.Tables.Add(this.tabletblLadeOrderPositionLeistung);
            this.tableviewAs = new viewAsDataTable();
            base.Tables.Add(this.tableviewAs);
            this.tabletblOrderNumber = new tblOrderNumberDataTable();
            base.Tables.Add(this.tabletblOrderNumber);
            this.tabletblOrderType = new tblOrderTypeDataTable();
            base.Tables.Add(this.tabletblOrderType);
            this.tabletblLadeProductDocument = new tblLadeProductDocumentDataTable();
            base.Tables.Add(this.tabletblLadeProductDocument);
            this.tabletblCalendarEvents = new tblCalendarEventsDataTable();
            base.Tables.Add(this.tabletblCalendarEvents);
            this.tabletblLadeOrderSubscription = new tblLadeOrderSubscriptionDataTable();
            base.Tables.Add(this.tabletblLadeOrderSubscription);
            this.tabletblLadeASFirmenbeziehung = new tblLadeASFirmenbeziehungDataTable();
            base.Tables.Add(this.tabletblLadeASFirmenbeziehung);
            this.tabletblPowerSelectionPerOrder = new tblPowerSelectionPerOrderDataTable();
            base.Tables.Add(this.tabletblPowerSelectionPerOrder);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get((1448186584 ^ 1447139510)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDLadeOrderColumn});
            this.tabletblLadeOrderPosition.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get((1973311571 ^ 1972261607)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeTermin.IDOrderColumn});
            this.tabletblLadeTermin.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get((~477668732 ^ -476622737)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeLeistung.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPositionLeistung.IDLeistungColumn});
            this.tabletblLadeOrderPositionLeistung.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get(((608870615 - 1023892397) ^ -413970846)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPositionLeistung.IDOrderPositionColumn});
            this.tabletblLadeOrderPositionLeistung.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get((748193466 ^ 747146516)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblOrderNumber.IDOrderColumn});
            this.tabletblOrderNumber.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint(HiddenStrings.HiddenText.Get((-2033838047 ^ -2032790577)), new global::System.Data.DataColumn[] {
                        this.tabletblOrderType.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblOrderNumber.IDOrderTypeColumn});
            this.tabletblOrderNumber.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationLadeOrderLadeOrderPosition = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get((-1207830214 ^ -1206783148)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDLadeOrderColumn}, false);
            this.Relations.Add(this.relationLadeOrderLadeOrderPosition);
            this.relationLadeOrderLadeTermin = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(1730103181 ^ 1729056057), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeTermin.IDOrderColumn}, false);
            this.Relations.Add(this.relationLadeOrderLadeTermin);
            this.relationLadeLeistungOrderPositionLeistung = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(-1751440173 ^ -1752486337), new global::System.Data.DataColumn[] {
                        this.tabletblLadeLeistung.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPositionLeistung.IDLeistungColumn}, false);
            this.Relations.Add(this.relationLadeLeistungOrderPositionLeistung);
            this.relationLadeOrderPositionOrderPositionLeistung = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get((1373297470 ^ 1372246134)), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPositionLeistung.IDOrderPositionColumn}, false);
            this.Relations.Add(this.relationLadeOrderPositionOrderPositionLeistung);
            this.relationLadeOrderOrderNumber = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(-1884384477 ^ -1883334515), new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblOrderNumber.IDOrderColumn}, false);
            this.Relations.Add(this.relationLadeOrderOrderNumber);
            this.relationOrderTypeOrderNumber = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(1869511293 >> 6 ^ 28160519), new global::System.Data.DataColumn[] {
                        this.tabletblOrderType.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblOrderNumber.IDOrderTypeColumn}, false);
            this.Relations.Add(this.relationOrderTypeOrderNumber);
            this.relationLadeTurnusLadeOrderPosition = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(-2046042575 ^ -2044997089), new global::System.Data.DataColumn[] {
                        this.tabletblLadeTurnus.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDLadeTurnusColumn}, false);
            this.Relations.Add(this.relationLadeTurnusLadeOrderPosition);
            this.relationLadeASLadeOrder = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(-1949414205 ^ -1950125871), new global::System.Data.DataColumn[] {
                        this.tabletblLadeAS.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDLadeAsColumn}, false);
            this.Relations.Add(this.relationLadeASLadeOrder);
            this.relationAbnahmestellenStatusLadeOrder = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(((-1190729253 - -2122562317) ^ 932882590)), new global::System.Data.DataColumn[] {
                        this.tabletblAbnahmestellenStatus.ASStatusIDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.ASStatusIDColumn}, false);
            this.Relations.Add(this.relationAbnahmestellenStatusLadeOrder);
            this.relationAnschlussterminLadeOrder = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(((-(-681487944) ^ 680436362))), new global::System.Data.DataColumn[] {
                        this.tabletblLadeTermin.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDAnschlussterminColumn}, false);
            this.Relations.Add(this.relationAnschlussterminLadeOrder);
            this.relationLieferterminLadeOrder = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(1552622765 ^ 1553672623), new global::System.Data.DataColumn[] {
                        this.tabletblLadeTermin.IDColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrder.IDLieferterminColumn}, false);
            this.Relations.Add(this.relationLieferterminLadeOrder);
            this.relationProductDocumentLadeOrderPosition = new global::System.Data.DataRelation(HiddenStrings.HiddenText.Get(((-2033838047 ^ -2032790175))), new global::System.Data.DataColumn[] {
                        this.tabletblLadeProductDocument.IDProductColumn,
                        this.tabletblLadeProductDocument.IDProductRootColumn}, new global::System.Data.DataColumn[] {
                        this.tabletblLadeOrderPosition.IDProduktColumn,
                        this.tabletblLadeOrderPosition.IDProductParentColumn}, false);
            this.Relations.Add(this.relationProductDocumentLadeOrderPosition);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeOrder() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeOrderPosition() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeTermin() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblAbnahmestellenStatus() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeLeistung() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblUmsatzsteuer() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeTurnus() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializetblLadeAS() {
            return false;
        }
    }
}

#pragma warning restore 1591
