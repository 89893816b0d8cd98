/*
 * Keeps a food list in a list box that the user can add to, edit, delete from and draw a random
 * entry from. The text box is used both for new entries and for editing: selecting an item copies
 * it there, and Edit writes it back at the stored index. The list is loaded from the file when the
 * window loads and saved in full when it closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WhatShallWeEat.Extensions;

namespace WhatShallWeEat
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        InputOutputService inputOutputService = new InputOutputService();
        /// <summary>
        /// Index of the last selected item. Edit and Delete check it against the item count before
        /// they use it.
        /// </summary>
        private int _selectedIndex;
        private List<string> _foodList;
        public MainWindow()
        {
            InitializeComponent();
        }
        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(foodName.Text))
            {
                // Each submit builds a new one-item list, so this field holds only the latest
                // entry while the list box collects all of them.
                _foodList = new List<string>{ foodName.Text };

                _foodList.ForEach(item => foodListBox.Items.Add(item));
            }
            foodName.Text = null;
        }
        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            if (!foodListBox.SelectedItem.ObjectIsNull() && _selectedIndex < foodListBox.Items.Count)
            {
                // Removing and then inserting at the same index keeps the edited item in its place
                // in the list.
                foodListBox.Items.RemoveAt(_selectedIndex);
                foodListBox.Items.Insert(_selectedIndex, foodName.Text);
                foodListBox.Items.Refresh();
            }
            foodName.Text = null;
        }

        private void FoodListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedItem becomes null when the selection is cleared, for example when the
            // selected item is removed. The previous index is then kept, but Edit and Delete
            // use it only while an item is selected.
            if (!foodListBox.SelectedItem.ObjectIsNull())
            {
                _selectedIndex = foodListBox.SelectedIndex;
                foodName.Text = foodListBox.SelectedItem.ToString();
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (foodListBox.Items.Count != 0 && !foodListBox.SelectedItem.ObjectIsNull() && _selectedIndex < foodListBox.Items.Count)
            {
                foodListBox.Items.RemoveAt(_selectedIndex);
                foodName.Text = null;
            }
        }
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Cast assumes that every item is a string, which holds because only text box strings
            // and file lines are ever added.
            inputOutputService.SaveData(foodListBox.Items.Cast<string>().ToList());
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!inputOutputService.ReadData().ObjectIsNull())
            {
                foreach (var item in inputOutputService.ReadData())
                {
                    foodListBox.Items.Add(item);
                }
            }
        }

        private void GenerateRandomButton_Click(object sender, RoutedEventArgs e)
        {
           
            var foodList = foodListBox.Items.Cast<string>().ToList();

            if (!foodList.ObjectIsNull() && foodList.Count > 0)
            {
                var random = new System.Random();
                // Next returns a value from 0 to Count minus 1, so with three foods the index is
                // 0, 1 or 2.
                var foodRandom = random.Next(foodList.Count);
                MessageBox.Show(foodList[foodRandom]);
            }
            
        }
    }
}
