/*
 * Builds the about window's content: a caption with the branding string, a branding image or text,
 * and the driver and software versions. The constructor fills everything from the values SkinClass
 * passes in plus configuration and the registry. Once loaded it starts a fade-in and hooks key
 * presses on the host window, and the close button shuts that window.
 */
using Flow.Core.Client;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace FlowTraySkin
{
    public partial class AboutBox : UserControl
    {
        public AboutBox(string BrandingString, int BrandingType)
        {
            InitializeComponent();

            tbAbout.Text = $"{Flow.Core.Localization.LocalizableStrings.NamedStrings.About} {BrandingString}";
            tbBranding.Text = BrandingString;
            // The slice GUI check wins even when BrandingType is 0; type 1 shows the second image;
            // otherwise the image stays hidden and the branding text shows instead.
            if (SmartAudioConfiguration.Instance.SliceGuiEnabled)
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About3.png", UriKind.RelativeOrAbsolute));
                imgBranding.Visibility = Visibility.Visible;
                tbBranding.Visibility = Visibility.Hidden;
            }
            else if (BrandingType == 1)
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About2.png", UriKind.RelativeOrAbsolute));
                imgBranding.Visibility = Visibility.Visible;
                tbBranding.Visibility = Visibility.Hidden;
            }
            else
            {
                imgBranding.Source = new BitmapImage(new Uri("pack://application:,,,/FlowTraySkin;component/Resources/Images/About1.png", UriKind.RelativeOrAbsolute));
                imgBranding.Visibility = Visibility.Hidden;
                tbBranding.Visibility = Visibility.Visible;
            }

            // Default shown unless the registry helper, which takes it by ref, writes a stored
            // value over it.
            string strDriverVersion = "9.0.56.0";
            WinSDKHelpers.RegistryUtils.ReadString(Microsoft.Win32.RegistryHive.LocalMachine, @"SOFTWARE\Callario", "CurrentDriverVersion", ref strDriverVersion);

            _driverVersion.Text = strDriverVersion;
            // Version of the assembly holding this control, not of the host executable.
            _softwareVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Window parentWindow = Window.GetWindow(this);
            // Needs a host window, which DisplayAboutBox supplies before showing it.
            parentWindow.KeyDown += HandleKeyPress;
            ((Storyboard)Resources["FormFade"]).Begin(this);
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).Close();
        }

        private void HandleKeyPress(object sender, KeyEventArgs e)
        {
        }
    }
}
