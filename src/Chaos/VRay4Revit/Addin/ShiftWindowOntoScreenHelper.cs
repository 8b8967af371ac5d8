/*
 * Moves a WPF window so that it lies within the virtual desktop and clear of taskbars. First it
 * snaps Top or Left to the virtual screen's edge when the window crosses that edge on that axis.
 * Then, for each screen whose working area is smaller than its bounds, it estimates one taskbar
 * rectangle and nudges the window off it by the overlap, taking up to 25 steps per taskbar.
 */
namespace Chaos.VRay4Revit.Addin
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;

    public static class ShiftWindowOntoScreenHelper
    {
        public static void ShiftWindowOntoScreen(Window window)
        {
            // If the window is off the left/right or top of the screen, put it near the top / left (whichever is off)
            if (window.Top < SystemParameters.VirtualScreenTop || window.Top + window.Height > SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight)
            {
                window.Top = SystemParameters.VirtualScreenTop;
            }

            if (window.Left < SystemParameters.VirtualScreenLeft || window.Left + window.Width > SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth)
            {
                window.Left = SystemParameters.VirtualScreenLeft;
            }

            // Maintaining the borders of each screen will prevent the window from going off the screen.
            // If screen at left border has an absolute dimensions of [0, 1920, 0, 1080] then you will have to move window to the most left position
            // Otherwise you will lost a piece of window.
            const int iterationCount = 25;
            // Each rectangle is derived from a screen's bounds and working area, not read from the
            // taskbar itself.
            List<Rectangle> taskBarLocations = GetTaskBarLocationPerScreen();
            foreach (var taskBarLocation in taskBarLocations)
            {
                // The rectangle is rebuilt for each taskbar because earlier taskbars may already
                // have moved the window.
                Rectangle windowRectangle = new Rectangle((int)window.Left, (int)window.Top, (int)window.Width, (int)window.Height);
                // A pass that finds no overlap changes nothing, so after the window clears the
                // taskbar the remaining passes do no work.
                for (int i = 0; i < iterationCount; i++)
                {
                    if (windowRectangle.IntersectsWith(taskBarLocation))
                    {
                        var intersection = Rectangle.Intersect(taskBarLocation, windowRectangle);
                        // Example: a left taskbar at x 0 to 40 with full screen height, and a
                        // window at Left 10, Top 100, 500 by 300. The overlap is 30 wide, which is
                        // less than 500, so Left becomes 40. The overlap height is 300, the whole
                        // window height, so the window does not move vertically.
                        if (intersection.Width < window.Width || taskBarLocation.Contains(windowRectangle))
                        {
                            // A taskbar whose Left is 0 counts as a left-edge bar and pushes the
                            // window right. Any other taskbar pushes it left.
                            if (taskBarLocation.Left == 0)
                            {
                                window.Left = window.Left + intersection.Width;
                            }
                            else
                            {
                                window.Left = window.Left - intersection.Width;
                            }
                        }

                        if (intersection.Height < window.Height || taskBarLocation.Contains(windowRectangle))
                        {
                            // In the same way, Top 0 pushes the window down, and any other Top
                            // pushes it up.
                            if (taskBarLocation.Top == 0)
                            {
                                window.Top = window.Top + intersection.Height;
                            }
                            else
                            {
                                window.Top = window.Top - intersection.Height;
                            }
                        }

                        windowRectangle = new Rectangle((int)window.Left, (int)window.Top, (int)window.Width, (int)window.Height);
                    }
                }
            }
        }

        private static List<Rectangle> GetTaskBarLocationPerScreen()
        {
            List<Rectangle> taskbarLocations = new List<Rectangle>();
            // Screens whose working area equals their bounds have no reserved strip and are
            // skipped.
            foreach (Screen screen in Screen.AllScreens.Where(s => !s.Bounds.Equals(s.WorkingArea)))
            {
                Rectangle taskbarRectangle = new Rectangle();
                // Example: a 1920x1080 screen with a 1920x1040 working area at the origin gives
                // left, top and right differences of 0 and a bottom difference of 40. The taskbar
                // is then taken to be 1920 by 40 at y 1040.
                int leftDifference = System.Math.Abs(System.Math.Abs(screen.Bounds.Left) - System.Math.Abs(screen.WorkingArea.Left));
                int topDifference = System.Math.Abs(System.Math.Abs(screen.Bounds.Top) - System.Math.Abs(screen.WorkingArea.Top));
                int rightDifference = (screen.Bounds.Width - leftDifference) - screen.WorkingArea.Width;
                int bottomDifference = (screen.Bounds.Height - topDifference) - screen.WorkingArea.Height;

                // Only one side is chosen per screen, checked in the order left, right, top,
                // bottom.
                if (leftDifference > 0)
                {
                    taskbarRectangle.X = screen.Bounds.Left;
                    taskbarRectangle.Y = screen.Bounds.Top;
                    taskbarRectangle.Width = leftDifference;
                    taskbarRectangle.Height = screen.Bounds.Height;
                }
                else if (rightDifference > 0)
                {
                    taskbarRectangle.X = screen.WorkingArea.Right;
                    taskbarRectangle.Y = screen.Bounds.Top;
                    taskbarRectangle.Width = rightDifference;
                    taskbarRectangle.Height = screen.Bounds.Height;
                }
                else if (topDifference > 0)
                {
                    taskbarRectangle.X = screen.WorkingArea.Left;
                    taskbarRectangle.Y = screen.Bounds.Top;
                    taskbarRectangle.Width = screen.WorkingArea.Width;
                    taskbarRectangle.Height = topDifference;
                }
                else if (bottomDifference > 0)
                {
                    taskbarRectangle.X = screen.WorkingArea.Left;
                    taskbarRectangle.Y = screen.WorkingArea.Bottom;
                    taskbarRectangle.Width = screen.WorkingArea.Width;
                    taskbarRectangle.Height = bottomDifference;
                }

                // If no difference is positive, the default empty rectangle is added.
                taskbarLocations.Add(taskbarRectangle);
            }

            return taskbarLocations;
        }
    }
}
