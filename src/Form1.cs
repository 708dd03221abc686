/*
 * Runs a pairwise image comparison: the constructor finds a "banners" folder beside the
 * executable, gathers its image files by extension into a BannerList and shows the first two.
 * Clicks on either picture or the middle button, and the arrow keys, are turned into a
 * BannerList.BannerSide and passed to makeSelection, which calls banners.Advance. While Advance
 * returns true, the picture boxes are reloaded with the new pair. When it returns false, the list
 * is written as JSON to results.json beside the executable, or copied to the clipboard if writing
 * fails, and the process exits with code 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Windows.Forms;

namespace BannerSorter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set in the constructor to the "banners" subfolder of assemblyLocation.
        /// </summary>
        private string bannersLocation;
        private string assemblyLocation;
        private BannerList banners;

        /// <summary>
        /// Each pattern is searched separately, and the files are collected in this order.
        /// </summary>
        private readonly string[] bannerFiletypes = {
                "*.gif", "*.jpg", "*.jpeg", "*.png", "*.bmp", "*.wmf"
            };


        public Form1()
        {
            InitializeComponent();

            {
                //Reap assembly/executable directory
                assemblyLocation = Assembly.GetExecutingAssembly().Location;
                // Location is the full path of the executable, so only its directory is kept.
                assemblyLocation = Path.GetDirectoryName(assemblyLocation);
                bannersLocation = Path.Combine(assemblyLocation, "banners");
                if (!Directory.Exists(bannersLocation))
                {
                    MessageBox.Show(
                        "Please create the 'banners' folder in " + assemblyLocation + " and place banners you wish to sort there.",
                        "'banners' directory doesn't exist", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Hand
                        );
                    // Setup failures exit with code 101, unlike the 0 used after a finished sort.
                    // The form never appears.
                    Environment.Exit(101);
                }
            }
            //Populate list with banners
            {
                var bannerFilesList = new System.Collections.ArrayList();
                foreach (var filetype in bannerFiletypes)
                {
                    bannerFilesList.AddRange(Directory.GetFiles(bannersLocation, filetype)); 
                }

                // Comparing needs a pair, so zero or one matching file ends the program with the
                // list of patterns shown.
                if (bannerFilesList.Count < 2)
                {
                    var filetypes = new StringBuilder();
                    foreach (var filetype in bannerFiletypes)
                    {
                        filetypes.AppendLine(filetype);
                    }
                    MessageBox.Show(
                        bannersLocation + " directory must contain at least 2 image files of following filetypes:"
                            + Environment.NewLine + filetypes.ToString(),
                        "'banners' directory contains no files with supported filetypes",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand
                        );
                    Environment.Exit(101);
                }

                banners = new BannerList();
                // The ArrayList holds objects, so the foreach casts each entry back to string.
                foreach (string bannerFile in bannerFilesList)
                {
                    banners.Add(new Banner(bannerFile));
                }

                // Shows the first pair before the form is displayed.
                updatePictureboxes();
            }

        }

        /// <summary>
        /// Called after construction and after every Advance that returns true, so the boxes always
        /// show the pair GetBanner currently reports.
        /// </summary>
        private void updatePictureboxes()
        {
            left_pictureBox.ImageLocation = banners.GetBanner(BannerList.BannerSide.left).filePath;
            right_pictureBox.ImageLocation = banners.GetBanner(BannerList.BannerSide.right).filePath;
            left_pictureBox.Load();
            right_pictureBox.Load();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Setting the minimum and maximum to the size at load time locks the window at that
            // size.
            this.MinimumSize = this.MaximumSize = this.Size;
        }

        private void makeSelection(BannerList.BannerSide side)
        {
            if (this.banners.Advance(side) == false)
            {
                outputResults();
                // Under Mono, Exit finalizes every object in no set order; a form still open
                // then lays out pictures whose images are already freed, and the exit code is lost.
                Dispose();
            
                // Reached only when Advance reports no more pairs, after the results have been
                // saved or copied.
                Environment.Exit(0); 
            }
            else
            {
                updatePictureboxes();
            }
        }
        private void outputResults()
        {
            var json = banners.ToJSON(true);
            var outputFile = Path.Combine(this.assemblyLocation, "results.json");
            try
            {
                // Overwrites any results.json left by an earlier run.
                File.WriteAllText(outputFile, json);
                MessageBox.Show("Check application folder for the output file",
                        "Sorting finished"
                        );
            }
            catch (Exception problem)
            {
                string newline = Environment.NewLine;
                MessageBox.Show("Failed to output results into a file because of the following exception:"
                            + newline + problem.GetType().ToString() + newline + problem.Message
                            + newline + "Your results will be saved to the clipboard upon pressing 'OK'."
                            + newline + "Just paste them into a text file.",
                        "Could not create an output file",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand
                        );
                // Fallback so the results survive the exit that follows.
                Clipboard.SetText(json);
            }
            
        }


        private void Form1_BannerSelected(object sender, EventArgs e)
        {
            // The middle button matches neither picture box, so it sends none.
            var banner = BannerList.BannerSide.none;
            if (sender == left_pictureBox)
            {
                banner = BannerList.BannerSide.left;
            }
            else if (sender == right_pictureBox)
            {
                banner = BannerList.BannerSide.right;
            }
            makeSelection(banner);
        }
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            var banner = BannerList.BannerSide.none;
            var handleKeystroke = true;
            switch (e.KeyCode)
            {
                case Keys.Left:
                    banner = BannerList.BannerSide.left;
                    break;
                case Keys.Right:
                    banner = BannerList.BannerSide.right;
                    break;
                case Keys.Up:
                case Keys.Down:
                    // Up and Down act like the middle button.
                    banner = BannerList.BannerSide.none;
                    break;
                default:
                    handleKeystroke = false;
                    break;
            }
            if(handleKeystroke)
            {
                // Marks the key as consumed so it gets no further default handling.
                e.Handled = true;
                makeSelection(banner);
            }
        }

        //
        // Make sure to pass key events to main Form
        //
        private void control_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys normally move focus between controls instead of raising KeyDown. Marking
            // them as input keys lets Form1_KeyDown, which sees keys first because KeyPreview is
            // on, receive them.
            e.IsInputKey = true;
        }
    }
}
