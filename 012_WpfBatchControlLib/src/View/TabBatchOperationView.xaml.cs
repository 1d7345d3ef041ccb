/*
 * Lets the user drag a ScenarioItem out of a list box and drop it on a target, which moves it from
 * the library collection to the active collection of the batch operation view model. A left press
 * records startPoint. A move past the system drag threshold starts a blocking drag that carries
 * the item under the cursor, and the drop handler moves it between the collections. A startPoint
 * of (0,0) means no drag is armed, and several handlers reset it to that.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using WpfBatchControlLib.Model;
using WpfBatchControlLib.ViewModel;

namespace WpfBatchControlLib.View
{
    /// <summary>
    /// Interaction logic for TabBatchOperationView.xaml
    /// </summary>
    public partial class TabBatchOperationView : UserControl
    {
        /// <summary>
        /// Last left-press position relative to the root element, since GetPosition(null) is used;
        /// (0,0) serves as the "nothing pressed" marker.
        /// </summary>
        private Point startPoint;
        private ListBoxItem listViewItem;
        private int ctr = 1;

        public TabBatchOperationView()
        {
            InitializeComponent();

            
        }

        private void ListBox_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // With the button up and no press recorded there is nothing to track, so the move is
            // ignored.
            if (e.LeftButton == MouseButtonState.Released &&
                startPoint.X == 0 && startPoint.Y == 0)
            {
                return;
            }

            Point mousePos = e.GetPosition(null);
            Vector diff = startPoint - mousePos;

            // A drag starts only while the button is held and the pointer has moved past the
            // system minimum on either axis; with a threshold of 4, a move of (3,5) starts it
            // because 5 > 4.
            if (e.LeftButton == MouseButtonState.Pressed && ((Math.Abs(diff.X) > (1 * SystemParameters.MinimumHorizontalDragDistance)) ||
                (Math.Abs(diff.Y) > (1 * SystemParameters.MinimumVerticalDragDistance))))
            {
                ListBox tempListBox = sender as ListBox;
                // The hit element is usually inside the item template, so the visual tree is
                // walked up to its ListBoxItem container.
                listViewItem = FindAnchestor<ListBoxItem>((DependencyObject)e.OriginalSource);

                if (listViewItem == null)
                {
                    startPoint.X = 0;
                    startPoint.Y = 0;
                    Console.WriteLine("listViewItem == null");
                    return;
                }

                var controlScenario = (ScenarioItem)tempListBox.ItemContainerGenerator.ItemFromContainer(listViewItem);

                // The format name must match the one DropList_Drop tests, or the drop falls into
                // its else branch.
                DataObject dragData = new DataObject("myFormat", controlScenario);

                // DoDragDrop blocks until the drop completes or is cancelled.
                DragDrop.DoDragDrop(listViewItem, dragData, DragDropEffects.Move);
                Console.WriteLine("{0} DragDrop.DoDragDrop(....)", ctr++);
            }
            else
            {
                Console.WriteLine("else if (e.LeftButton == MouseButtonState.Pressed &&  {0} {1}", startPoint.X, startPoint.Y);
                startPoint.X = 0;
                startPoint.Y = 0;
            }


        }
        // Helper to search up the VisualTree
        private static T FindAnchestor<T>(DependencyObject current)
          where T : DependencyObject
        {
            // Tests the starting element itself before its parents, and returns the nearest T, or
            // null once the root has been passed.
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);
            return null;
        }

        private void ListBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            startPoint = e.GetPosition(null);
            Console.WriteLine("startPoint = e.GetPosition(null);");
        }

        private void border1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("myFormat"))
            {
                if (sender == e.Source)
                {
                    return;
                }
                Console.WriteLine("else e.Effects = DragDropEffects.None");
            }
        }

        

        private void DropList_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("myFormat"))
            {
                startPoint.X = 0;
                startPoint.Y = 0;
                Console.WriteLine("e.Data.GetDataPresent()");

                var controlScenario = e.Data.GetData("myFormat") as ScenarioItem;

                // The scenario is added to the active list before it is removed from the library,
                // so it is never absent from both at once.
                TabBatchOperationVM hvm = (TabBatchOperationVM)ViewModelLocator.InstanceBatchOperationVM(null);
                hvm.ActiveScenarioCollection.Add(controlScenario);
                hvm.LibScenariosCollection.Remove(controlScenario);

                listViewItem = null;
            }
            else
            {
                Console.WriteLine("else if (e.Data.GetDataPresent())");
            }

        }


        private void ListBox_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // The drag continues only while the left button alone is held; any other key state,
            // such as an added modifier, cancels it when a source item is recorded.
            if (e.KeyStates == DragDropKeyStates.LeftMouseButton)
            {
                e.Action = DragAction.Continue;
            }
            else
            {
                if (listViewItem != null)
                {
                    Console.WriteLine("ListBox_QueryContinueDrag");
                    e.Action = DragAction.Cancel;
                    this.Cursor = Cursors.Arrow;
                }
            }
        }


    }
}
