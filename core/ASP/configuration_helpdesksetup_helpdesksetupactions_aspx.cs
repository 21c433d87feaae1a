/*
 * Builds the day-by-day schedule controls of a page form and assembles them into the form Form2.
 * Each day gets a CheckBox labelled with the day's name and two HtmlInputText boxes that start at
 * "12:00 PM" and carry the CSS class "time". Each builder creates one control and stores it in the
 * matching page field, so page code and this markup share the same instance. It then sets the
 * control's ID and attributes, passes it to __PageInspector_SetTraceData and returns it. The Form2
 * builder calls the day builders in order from Monday to Sunday, adds each result as a child of
 * the form, and hands the form's rendering to __RenderForm2.
 */
#pragma warning disable 1591
namespace ASP {
public partial class configuration_helpdesksetup_helpdesksetupactions_aspx : global::configuration_HelpdeskSetup_HelpdeskSetupActions, System.Web.IHttpHandler {
    #line hidden
    
    /// <summary>
    /// Creates the Wednesday CheckBox and binds it to the page field chWed. The order inside is
    /// fixed: the field is assigned first, then the theme skin, then the declared ID and label. The
    /// same order is repeated by every CheckBox builder below.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchWed() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        // The field is set before any property, so code that reads chWed later sees this exact
        // configured instance rather than a separate copy.
        this.chWed = @__ctrl;
        // The style sheet skin is applied before ID and Text are set. Properties written
        // afterwards therefore win over any value the skin supplies for them; moving this call
        // below them would let the skin override the label.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chWed";
        // Text is the caption that ASP.NET renders as a label next to the checkbox. Here it is the
        // full day name.
        @__ctrl.Text = "Wednesday";
        
        #line 322 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        // The finished control is passed, along with a fixed set of literal values, to
        // __PageInspector_SetTraceData. Nothing in this method reads those values back, and the
        // control is returned unchanged by this step.
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                13948,
                58,
                false
            }
        );
        // The caller, the Form2 builder, adds the returned CheckBox to the form's children in day
        // order.
        return @__ctrl;
    }
    
    /// <summary>
    /// Creates the first Wednesday text box and binds it to txtWed. Being an HTML control, it takes
    /// its style and class as raw attributes, not as typed properties.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtWed() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtWed = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtWed";
        @__ctrl.Name = "txtWed";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        // "12:00 PM" is only the initial value. On a postback, HtmlInputText loads the submitted
        // form value over it, so page code reading txtWed.Value gets what the user sent.
        @__ctrl.Value = "12:00 PM";
        
        #line 323 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                14070,
                101,
                false
            }
        );
        // Returned to Form2's builder, which adds it directly after chWed.
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second Wednesday box, txtWed2. Apart from its ID and Name, it is configured
    /// exactly like txtWed, including the same default value and class.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtWed2() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtWed2 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtWed2";
        @__ctrl.Name = "txtWed2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 324 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        // Same trace hand-off as the other builders; only the literal values passed differ.
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                14263,
                103,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Thursday CheckBox, chThu. It uses the same sequence as chWed: field, then skin,
    /// then ID and label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchThu() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chThu = @__ctrl;
        // Skin first, so the declared ID and the "Thursday" text are not replaced by skin values.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chThu";
        @__ctrl.Text = "Thursday";
        
        #line 336 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                14485,
                57,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first Thursday text box, txtThu, with the 85px inline width, the "time" class and
    /// the "12:00 PM" default.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtThu() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtThu = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtThu";
        @__ctrl.Name = "txtThu";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        // A default only; posted data replaces it on postback.
        @__ctrl.Value = "12:00 PM";
        
        #line 337 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                14606,
                101,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second Thursday box, txtThu2, mirroring txtThu except for its ID and Name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtThu2() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtThu2 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtThu2";
        @__ctrl.Name = "txtThu2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 338 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                14799,
                103,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Friday CheckBox, chFri, following the field, skin, then properties order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchFri() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chFri = @__ctrl;
        // Skin before properties, so the "Friday" caption set next takes precedence.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chFri";
        @__ctrl.Text = "Friday";
        
        #line 350 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15021,
                55,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first Friday text box, txtFri. Raw attributes go through IAttributeAccessor, so
    /// they appear unchanged in the markup.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtFri() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtFri = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtFri";
        @__ctrl.Name = "txtFri";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 351 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15140,
                101,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second Friday box, txtFri2, which has the same defaults as txtFri.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtFri2() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtFri2 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtFri2";
        @__ctrl.Name = "txtFri2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 352 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15333,
                103,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Saturday CheckBox, chSat, in the same order as the other day checkboxes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchSat() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chSat = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chSat";
        @__ctrl.Text = "Saturday";
        
        #line 364 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15555,
                57,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first Saturday text box, txtSat, with the shared width, class and default time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtSat() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtSat = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtSat";
        @__ctrl.Name = "txtSat";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 365 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15676,
                101,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second Saturday box, txtSat2. The submitted value replaces "12:00 PM" on
    /// postback.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtSat2() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtSat2 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtSat2";
        @__ctrl.Name = "txtSat2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 366 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                15869,
                103,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Sunday CheckBox, chSun. It is the last checkbox Form2 adds.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.CheckBox @__BuildControlchSun() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chSun = @__ctrl;
        // Applied before ID and Text, so those declared values override any skin setting.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chSun";
        @__ctrl.Text = "Sunday";
        
        #line 378 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                16091,
                55,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the first Sunday text box, txtSun, configured like every other first-of-day box.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtSun() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtSun = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtSun";
        @__ctrl.Name = "txtSun";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 379 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                16210,
                101,
                false
            }
        );
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the second Sunday box, txtSun2. It is the final child added to Form2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtSun2() {
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
        this.txtSun2 = @__ctrl;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px;");
        @__ctrl.ID = "txtSun2";
        @__ctrl.Name = "txtSun2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "time");
        @__ctrl.Value = "12:00 PM";
        
        #line 380 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                16403,
                103,
                false
            }
        );
        return @__ctrl;
    }

    /// <summary>
    /// Assembles Form2 by calling each day's three builders in sequence, Monday through Sunday, and
    /// adding each returned control as a child. With seven days of three controls each, the form
    /// gets 21 children. The sequence fixes each child's position in the form's Controls
    /// collection.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm2() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        this.Form2 = @__ctrl;
        @__ctrl.ID = "Form2";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "frmConfigPopup");
        System.Web.UI.WebControls.CheckBox @__ctrl1;
        @__ctrl1 = this.@__BuildControlchMon();
        // One IParserAccessor view of the form is taken once and reused for every child, so all 21
        // controls go into the same form.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // AddParsedSubObject appends to the form's children. Reordering these calls changes the
        // order of the Controls collection that the render method receives.
        @__parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl2;
        @__ctrl2 = this.@__BuildControltxtMon();
        @__parser.AddParsedSubObject(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl3;
        @__ctrl3 = this.@__BuildControltxtMon2();
        @__parser.AddParsedSubObject(@__ctrl3);
        System.Web.UI.WebControls.CheckBox @__ctrl4;
        @__ctrl4 = this.@__BuildControlchTue();
        @__parser.AddParsedSubObject(@__ctrl4);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl5;
        @__ctrl5 = this.@__BuildControltxtTue();
        @__parser.AddParsedSubObject(@__ctrl5);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl6;
        @__ctrl6 = this.@__BuildControltxtTue2();
        @__parser.AddParsedSubObject(@__ctrl6);
        System.Web.UI.WebControls.CheckBox @__ctrl7;
        @__ctrl7 = this.@__BuildControlchWed();
        // Wednesday's trio is added as children 7 to 9, after Monday's and Tuesday's.
        @__parser.AddParsedSubObject(@__ctrl7);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl8;
        @__ctrl8 = this.@__BuildControltxtWed();
        @__parser.AddParsedSubObject(@__ctrl8);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl9;
        @__ctrl9 = this.@__BuildControltxtWed2();
        @__parser.AddParsedSubObject(@__ctrl9);
        System.Web.UI.WebControls.CheckBox @__ctrl10;
        @__ctrl10 = this.@__BuildControlchThu();
        @__parser.AddParsedSubObject(@__ctrl10);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl11;
        @__ctrl11 = this.@__BuildControltxtThu();
        @__parser.AddParsedSubObject(@__ctrl11);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl12;
        @__ctrl12 = this.@__BuildControltxtThu2();
        @__parser.AddParsedSubObject(@__ctrl12);
        System.Web.UI.WebControls.CheckBox @__ctrl13;
        @__ctrl13 = this.@__BuildControlchFri();
        @__parser.AddParsedSubObject(@__ctrl13);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl14;
        @__ctrl14 = this.@__BuildControltxtFri();
        @__parser.AddParsedSubObject(@__ctrl14);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl15;
        @__ctrl15 = this.@__BuildControltxtFri2();
        @__parser.AddParsedSubObject(@__ctrl15);
        System.Web.UI.WebControls.CheckBox @__ctrl16;
        @__ctrl16 = this.@__BuildControlchSat();
        @__parser.AddParsedSubObject(@__ctrl16);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl17;
        @__ctrl17 = this.@__BuildControltxtSat();
        @__parser.AddParsedSubObject(@__ctrl17);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl18;
        @__ctrl18 = this.@__BuildControltxtSat2();
        @__parser.AddParsedSubObject(@__ctrl18);
        System.Web.UI.WebControls.CheckBox @__ctrl19;
        @__ctrl19 = this.@__BuildControlchSun();
        @__parser.AddParsedSubObject(@__ctrl19);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl20;
        @__ctrl20 = this.@__BuildControltxtSun();
        @__parser.AddParsedSubObject(@__ctrl20);
        System.Web.UI.HtmlControls.HtmlInputText @__ctrl21;
        @__ctrl21 = this.@__BuildControltxtSun2();
        // txtSun2 is added last, so it ends up as the final child of the form.
        @__parser.AddParsedSubObject(@__ctrl21);
        // Rendering of the form's content is delegated to __RenderForm2, which is given the writer
        // and the form, including the children added above. This is set only after all children
        // exist.
        @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderForm2));
        
        #line 224 "E:\support\HelpdeskSetup\HelpdeskSetupActions.aspx"
        
        // Same trace hand-off as the child builders, here applied to the form itself.
        __PageInspector_SetTraceData(
            new object[]
            {
                @__ctrl,
                null,
                10202,
                55,
                false
            }
        );
        // The caller receives a fully populated form, with its children in place and its render
        // method set.
        return @__ctrl;
    }
}
}
#pragma warning restore 1591
