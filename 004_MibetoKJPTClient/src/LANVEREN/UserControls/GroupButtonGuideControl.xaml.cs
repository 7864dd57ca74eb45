/*
 * Builds one tab for each configured button group and re-raises any guide-button click as a single
 * bubbling routed event. Show first clears the tabs and orders the group configs by JDPX. For each
 * group name it then creates a ButtonGuideControl, fills it with the buttons that belong to that
 * group, and adds it as a tab. Once all tabs exist, it raises the event once with the first button
 * added, so listeners get a starting selection. Later clicks inside any child control reach
 * BGC_GuideButtonClicked and are raised again with this control as the source.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.EventArgs;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace LANVEREN.UserControls
{
    public partial class GroupButtonGuideControl : UserControl
    {
        /// <summary>
        /// Bubble routing lets any ancestor element handle clicks from this control under the
        /// registered name "GuideButtonClicked".
        /// </summary>
        public static readonly RoutedEvent GroupGuideButtonClickedRoutedEvent = EventManager.RegisterRoutedEvent(
                                                                                                    "GuideButtonClicked",
                                                                                                     RoutingStrategy.Bubble,
                                                                                                    typeof(GroupGuideButtonClickedEventHandler),
                                                                                                    typeof(GroupButtonGuideControl)
                                                                                                    );
        public delegate void GroupGuideButtonClickedEventHandler(object sender, GuideButtonClickedRoutedEventArgs e);
        public event GroupGuideButtonClickedEventHandler GroupGuideButtonClicked
        {
            // The CLR event only forwards to AddHandler/RemoveHandler, so subscribing with += and
            // subscribing through the routed event are the same thing.
            add { AddHandler(GroupGuideButtonClickedRoutedEvent, value); }
            remove { RemoveHandler(GroupGuideButtonClickedRoutedEvent, value); }
        }
        public GroupButtonGuideControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each step that touches controls runs through Dispatcher.Invoke, which blocks until the
        /// UI thread finishes it, so BGC and GBCDefault set inside are visible once each call
        /// returns. An exception inside a step is shown in a message box and the loop goes on.
        /// </summary>
        public void Show(List<GuideButtonConfigEntity> needShowGuideButtons)
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // Clearing first makes repeated calls rebuild the tabs instead of appending to
                    // them.
                    TheTabControl.Items.Clear();
                }
                catch (Exception ex)
                {
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }
            }));
            // JDPX decides the tab order, and JDMC becomes both the tab header and the name each
            // button's group is matched against. Two groups with the same JDMC give two tabs
            // holding the same buttons.
            List<MainConfigEntity> TheGroupName1 = AppConfigManager.TheGroupName;
            TheGroupName1 = TheGroupName1.OrderBy(c => c.JDPX).ToList();
            List<string> TheGroupNames = new List<string>();
            foreach (MainConfigEntity item in TheGroupName1)
            {
                TheGroupNames.Add(item.JDMC);
            }
            GuideButtonConfigEntity GBCDefault = null;
            foreach (string GroupName in TheGroupNames)
            {
                ButtonGuideControl BGC = null;
                this.Dispatcher.Invoke(new Action(() =>
               {
                   try
                   {
                       // WPF controls belong to the thread that makes them: this one is made on the UI thread.
                       BGC = new ButtonGuideControl();
                       BGC.GuideButtonClicked += BGC_GuideButtonClicked;
                   }
                   catch (Exception ex)
                   {
                       Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                   }
               }));
                // Every group pass scans all configured buttons and sets each to 48 by 48 on the
                // shared config entries. It keeps only the buttons whose ButtonParentID resolves
                // to this group's name.
                foreach (GuideButtonConfigEntity GBC in AppConfigManager.TheGuideButtonConfig)
                {
                    GBC.ButtonHeight = 48;
                    GBC.ButtonWidth = 48;
                    if (GroupName == AppConfigManager.GetAGroupNameByID(GBC.ButtonParentID))
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                       {
                           try
                           {
                               BGC.AddGuideButton(GBC);
                               // GBCDefault keeps the first button added in the first group that
                               // has any, and later buttons don't replace it.
                               if (GBCDefault == null)
                               {
                                   GBCDefault = GBC;
                               }
                           }
                           catch (Exception ex)
                           {
                               Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                           }
                       }));
                    }
                }
                // If creating the ButtonGuideControl failed, BGC is still null here, so this step
                // throws and is caught, and that group gets no tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        TabItem Ti = new TabItem();
                        Ti.Header = GroupName;
                        BGC.HorizontalAlignment = HorizontalAlignment.Stretch;
                        BGC.VerticalAlignment = VerticalAlignment.Stretch;
                        Ti.Content = BGC;
                        TheTabControl.Items.Add(Ti);
                    }
                    catch (Exception ex)
                    {
                        Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
            }


            // This event is raised even when no button matched any group, and then GBCClicked is
            // null.
            GuideButtonClickedRoutedEventArgs G = new GuideButtonClickedRoutedEventArgs(GroupGuideButtonClickedRoutedEvent, this);
            G.GBCClicked = GBCDefault;
            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    RaiseEvent(G);
                }
                catch (Exception ex)
                {
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }
            }));
        }
        /// <summary>
        /// Copies the clicked config into new args whose source is this control, so outer listeners
        /// see the group control rather than the inner one.
        /// </summary>
        private void BGC_GuideButtonClicked(object sender, GuideButtonClickedRoutedEventArgs e)
        {
            GuideButtonClickedRoutedEventArgs G = new GuideButtonClickedRoutedEventArgs(GroupGuideButtonClickedRoutedEvent, this);
            G.GBCClicked = e.GBCClicked;
            this.RaiseEvent(G);
        }
    }
}
