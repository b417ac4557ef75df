/*
 * Sends Application Insights telemetry about which forms are opened and which tracked controls and
 * tool strip items are clicked. AddEventHandler builds the telemetry client with three
 * initializers and subscribes to form-loaded notifications from both the MdiManager and an
 * ApplicationEventHandler. Each loaded form gets one page-view record and then a recursive walk
 * over its controls, context menu and tool strip items, which attaches click handlers to those
 * whose runtime type name appears in controlsToTrack. Clicks are reported as custom events
 * carrying element name, text, type, owning form name and the application description.
 */
namespace LANNENO.UI.Winforms.Insights
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using lanneno;
    using lanneno.Data.ReleaseHandler;
    using lanneno.Extensions;

    using Lanneno.ApplicationEvents.WinForms;

    using Microsoft.ApplicationInsights;
    using Microsoft.ApplicationInsights.DataContracts;
    using Microsoft.ApplicationInsights.Extensibility;
    using Microsoft.Extensions.Logging;

    using LANNENO.UI.Winforms.Manager;

    /// <summary>
    /// Call AddEventHandler before any form loads, because telemetryClient stays null until then
    /// and every tracking method uses it.
    /// </summary>
    public class CrmAppInsights
    {
        private readonly string connectionString;

        /// <summary>
        /// Holds runtime type names (Type.Name, not full names), such as "Button". The entries
        /// "ContextMenuStrip" and "ToolStripItem" also switch on context menus and handlers for
        /// direct tool strip items.
        /// </summary>
        private readonly ICollection<string> controlsToTrack;

        /// <summary>
        /// Description of the release software, sent as the Application property with every page
        /// view and event.
        /// </summary>
        private readonly string softwareBezeichnung;

        private TelemetryClient telemetryClient;

        private readonly MdiManager mdiManager;

        public CrmAppInsights(string connectionString, ICollection<string> controlsToTrack, ReleaseSoftware releaseSoftware, MdiManager mdiManager)
        {
            connectionString.Check4ArgumentNull(nameof(connectionString));
            controlsToTrack.Check4ArgumentNull(nameof(controlsToTrack));
            releaseSoftware.Check4ArgumentNull(nameof(releaseSoftware));
            mdiManager.Check4ArgumentNull(nameof(mdiManager));

            this.connectionString = connectionString;
            this.controlsToTrack = controlsToTrack;
            this.mdiManager = mdiManager;

            this.softwareBezeichnung = releaseSoftware.ToDescription();
        }

        /// <summary>
        /// Builds a new default configuration, so the connection string and initializers set here
        /// belong to this client only.
        /// </summary>
        public void AddEventHandler()
        {
            TelemetryConfiguration configuration = TelemetryConfiguration.CreateDefault();
            configuration.ConnectionString = this.connectionString;
            configuration.TelemetryInitializers.Add(new ComponentVersionTelemetryInitializer());
            configuration.TelemetryInitializers.Add(new SetCloudRoleNameTelemetryInitializer(this.softwareBezeichnung));
            configuration.TelemetryInitializers.Add(new AnonymizeTelemetryInitializer("-anonymous-"));

            this.telemetryClient = new TelemetryClient(configuration);

            // Two sources report loaded forms: MdiManager for forms opened through it, and
            // ApplicationEventHandler, whose Init runs only after the handler is attached.
            this.mdiManager.FormLoaded += MdiManager_FormLoaded;

            ApplicationEventHandler applicationEventHandler = new ApplicationEventHandler();
            applicationEventHandler.FormLoaded += this.ApplicationEventHandler_FormLoaded;

            applicationEventHandler.Init();

        }

        /// <summary>
        /// MdiManager raises FormLoaded with the new form as sender, so this cast matches what
        /// OpenForm passes.
        /// </summary>
        private void MdiManager_FormLoaded(object sender, EventArgs e)
        {
            this.SetTracker((Form)sender);
            this.SetClickEvents((Form)sender);
        }

        public void ApplicationEventHandler_FormLoaded(ref Form form)
        {
            this.SetTracker(form);
            this.SetClickEvents(form);
        }

        private void Control_Click(object sender, EventArgs e)
        {
            this.TrackControlClickEvent(sender);
        }

        /// <summary>
        /// Unlike control clicks, every tool strip item is reported under one fixed event name. A
        /// missing parent is only logged, and Form_Name is then sent as null.
        /// </summary>
        private void ToolStripItem_Click(object sender, EventArgs e)
        {
            if(sender is null)
            {
                logger.LogError("Es wurde kein Sender übergeben");
                return;
            }

            var toolStripItem = (ToolStripItem)sender;
            var parent = toolStripItem.GetCurrentParent();

            if (parent is null)
            {
                logger.LogError("Das übergeordnete ToolStrip von {ToolStripItem} ist null", toolStripItem.Name);
            }

            var parenForm = parent?.FindForm();

            this.telemetryClient.TrackEvent("ToolStripItem_Clicked", new Dictionary<string, string>
            {
                {
                    "Element_Name", ((ToolStripItem)sender)
                    .Name
                },
                {
                    "Element_Text", ((ToolStripItem)sender)
                    .Text
                },
                {
                    "Element_Type", ((ToolStripItem)sender)
                    .GetType()
                    .Name
                },
                {
                    "Form_Name", parenForm?.
                    Name
                },
                {
                    "Application", this.softwareBezeichnung
                }
            }, null);
        }

        /// <summary>
        /// Records one page view per loaded form, named by the form's full type name, so two
        /// instances of the same form class share a page name.
        /// </summary>
        private void SetTracker(Form form)
        {
            PageViewTelemetry pagetrack = new PageViewTelemetry(form?.GetType().FullName);
            pagetrack.Properties["Form_Name"] = form?.Name;
            pagetrack.Properties["Application"] = this.softwareBezeichnung;

            this.telemetryClient.TrackPageView(pagetrack);
        }

        private void SetClickEvents(Form form)
        {
            this.SetClickEventInComponents(form);
            this.SetClickEventInControl(form);
        }

        /// <summary>
        /// Reads a field named ContextMenuStrip from the control's runtime type by reflection,
        /// public or not. If there is no such field, or it holds no ContextMenuStrip, nothing is
        /// subscribed.
        /// </summary>
        private void SetClickEventInComponents(Control control)
        {
            var contextMenuStrip = control.GetType().GetField("ContextMenuStrip", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)?.GetValue(control) as ContextMenuStrip;

            if (contextMenuStrip != null && this.controlsToTrack.Contains("ContextMenuStrip"))
            {
                // Top-level menu items get a handler without any check of their own type name;
                // deeper levels are filtered by GetAllToolStripItemChildren.
                foreach (ToolStripItem toolStripItem in contextMenuStrip.Items)
                {
                    toolStripItem.Click += this.ToolStripItem_Click;

                    this.GetAllToolStripItemChildren(toolStripItem);
                }
            }

        }

        /// <summary>
        /// Walks the control tree depth-first. The recursive call at the end of the loop runs for
        /// every child, tracked or not, so nested containers are still searched.
        /// </summary>
        private void SetClickEventInControl(Control controls)
        {
            foreach (Control con in controls.Controls)
            {
                string controlName = con.GetType().Name;

                if (this.controlsToTrack.Contains(controlName))
                {
                    con.Click += this.Control_Click;
                }

                // Example: with controlsToTrack {"ToolStrip", "ToolStripMenuItem"}, a ToolStrip
                // gets Control_Click, and its direct items get no handler because "ToolStripItem"
                // is absent. The drop-down children of its menu items are still subscribed by
                // GetAllToolStripItemChildren.
                if (con is ToolStrip toolStrip && this.controlsToTrack.Contains(controlName))
                {
                    foreach (ToolStripItem toolStripItem in toolStrip.Items)
                    {
                        if (this.controlsToTrack.Contains("ToolStripItem"))
                        {
                            toolStripItem.Click += this.ToolStripItem_Click;
                        }

                        this.GetAllToolStripItemChildren(toolStripItem);
                    }
                }

                this.SetClickEventInControl(con);
            }
        }

        /// <summary>
        /// Subscribes the drop-down children of split buttons, drop-down buttons and menu items,
        /// but only when the parent item's type name is tracked. Each child is subscribed once its
        /// parent passes, but going deeper requires the child's own type name to be tracked.
        /// </summary>
        private void GetAllToolStripItemChildren(ToolStripItem toolStripItem)
        {
            string name = toolStripItem.GetType().Name;

            if (!this.controlsToTrack.Contains(name))
            {
                return;
            }

            if (toolStripItem is ToolStripSplitButton splitButton)
            {
                foreach (ToolStripItem subMenueItem in splitButton?.DropDownItems)
                {
                    subMenueItem.Click += this.ToolStripItem_Click;
                    this.GetAllToolStripItemChildren(subMenueItem);
                }
            }
            else if (toolStripItem is ToolStripDropDownButton dropDownButton)
            {
                foreach (ToolStripItem subMenueItem in dropDownButton?.DropDownItems)
                {
                    subMenueItem.Click += this.ToolStripItem_Click;
                    this.GetAllToolStripItemChildren(subMenueItem);
                }
            }
            else if (toolStripItem is ToolStripMenuItem toolStripMenuItem)
            {
                foreach (ToolStripItem childItem in toolStripMenuItem?.DropDownItems)
                {
                    childItem.Click += this.ToolStripItem_Click;
                    this.GetAllToolStripItemChildren(childItem);
                }
            }
        }

        /// <summary>
        /// The event name comes from the control's runtime type, so a Button click becomes
        /// "Button_Clicked". Form_Name is null when the control is not on a form.
        /// </summary>
        private void TrackControlClickEvent(object sender)
        {
            Form form = ((Control)sender).FindForm();
            var controlTyp = ((Control)sender).GetType().Name;
            var eventName = controlTyp + "_Clicked";

            this.telemetryClient.TrackEvent(eventName, new Dictionary<string, string>
            {
                {
                    "Element_Name", ((Control)sender).Name
                },
                {
                    "Element_Text", ((Control)sender).Text
                },
                {
                    "Element_Type", controlTyp
                },
                {
                    "Form_Name", form?.Name
                },
                {
                    "Application", this.softwareBezeichnung
                }
            }, null);
        }

        private static readonly ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<CrmAppInsights>();
    }
}
