/*
 * Builds the main window and places one fixed Data record, labelled "Item " with values 111, 222
 * and 333, into its tile control. Data holds a label and three integers, and each setter raises
 * PropertyChanged so bound views refresh when a value is reassigned. GetData makes a collection of
 * such records filled with random integers.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using Infragistics.Windows.Tiles;

namespace HB_Visual_OPC
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        public MainWindow()
        {
            // This must run before the tile control is used, because it creates xamTilesControl1
            // from the XAML; before it the field is still null.
            this.InitializeComponent();
          



            // Insert code required on object creation below this point.
            Data newValue = new Data()
            {
                Label = "Item " ,
               
                Value = 111,
                Value1 = 222,
                Value2 = 333,
                
            };
          

           
            this.xamTilesControl1.Items.Add(newValue);
             

        }

       
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
           

        }

        private void Button2_Click(object sender, RoutedEventArgs e)
        {
           

        }


    }
    /// <summary>
    /// Every setter stores its value first and then raises the change, so a listener reading the
    /// property inside the handler sees the new value.
    /// </summary>
    public class Data : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

       

        private int val;
        private int val1;
        private int val2;
        private string label;

        public string Label
        {
            get { return label; }
            set { label = value; PropChanged("Label"); }
        }



        public int Value
        {
            get
            {
                return val;
            }

            set
            {
                val = value;
                // The string passed must match the property name exactly, or bound views will not
                // refresh for this property.
                PropChanged("Value");
            }
        }
        public int Value1
        {
            get
            {
                return val1;
            }

            set
            {
               val1 = value;
                PropChanged("Value1");
            }
        }
        public int Value2
        {
            get
            {
                return val2;
            }

            set
            {
                val2 = value;
                PropChanged("Value2");
            }
        }
        public static ObservableCollection<Data> GetData(int points, int rangeStart, int rangeEnd)
        {
            ObservableCollection<Data> newCol = new ObservableCollection<Data>();
            // Next excludes its upper bound, so GetData(3, 0, 10) gives values 0
            // to 9, and rangeStart greater than rangeEnd throws ArgumentOutOfRangeException.
            Random rand = new Random();

            // A points value of zero or less skips the loop and returns an empty collection.
            for (int i = 0; i < points; i++)
            {
                // Labels follow the loop index, so three points give "Item 0", "Item 1" and "Item
                // 2".
                newCol.Add(new Data()
                {
                    Label = "Item " + i,
                    Value = rand.Next(rangeStart, rangeEnd),
                    Value1 = rand.Next(rangeStart, rangeEnd),
                    Value2 = rand.Next(rangeStart, rangeEnd)

                });

                              
                        
            }

            
            return newCol;

        }

        public void PropChanged(string name)
        {
            // The event is null while nothing is subscribed, and invoking it then would throw
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));

            }
        }




       

       


    }

}
