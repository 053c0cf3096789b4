using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace DordeFen {
  #region ImageOptions Class

  /// <summary>
  /// Class to set default image options
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class ImageOptions {

    /// <summary>
    /// Occurs after image is rotated. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler AngleChanged;

    /// <summary>
    /// Occurs after image is moved to a new position. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler LocationChanged;

    /// <summary>
    /// Occurs after image transparency is changed. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler OpacityChanged;

    /// <summary>
    /// Occurs after image is scaled. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler ScaleChanged;

    #region Properties

    /// <summary>
    /// Gets or sets the angle of rotation, in degrees, between 0 and 360.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(0)]
    [Category("Appearance")]
    [Description("Gets or sets the angle of rotation, in degrees, between 0 and 360.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int Angle {
      get { return p_Angle; }
      set {
        if (!p_Angle.Equals(value)) {
          // Out-of-range values are clamped, not wrapped: -15 is stored as 0, 400 as 360, and 370
          // becomes 360 rather than 10.
          if (value < 0) {
            value = 0;
          }
          if (value > 360) {
            value = 360;
          }
          p_Angle = value;
          this.OnAngleChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets or sets the X and Y position of the image, in units.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(typeof(Point), "0, 0")]
    [Category("Appearance")]
    [Description("Gets or sets the X and Y position of the image, in units.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Point Location {
      get { return p_Location; }
      set {
        if (!p_Location.Equals(value)) {
          p_Location = value;
          this.OnLocationChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets or sets the transparency level of the image, 0 is fully transparent and 1 is fully opaque.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(1.0f)]
    [Category("Appearance")]
    [Description("Gets or sets the transparency level of the image, 0 is fully transparent and 1 is fully opaque.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public float Opacity {
      get { return p_Opacity; }
      set {
        if (!p_Opacity.Equals(value)) {
          // Clamped to 0 through 1: 1.5 becomes 1 and -0.2 becomes 0. NaN fails both comparisons
          // and is stored unchanged.
          if (value < 0) {
            value = 0;
          }
          if (value > 1) {
            value = 1;
          }
          p_Opacity = value;
          this.OnOpacityChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets or sets the scale factor of the image, in percentage, between 0 and 1.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(typeof(SizeF), "1, 1")]
    [Category("Appearance")]
    [Description("Gets or sets the scale factor of the image, in percentage, between 0 and 1.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public SizeF Scale {
      get { return p_Scale; }
      set {
        if (!p_Scale.Equals(value)) {
          p_Scale = value;
          this.OnScaleChanged(EventArgs.Empty);
        }
      }
    }

    #endregion // Properties

    #region Fields

    private int p_Angle;
    private Point p_Location;
    private float p_Opacity;
    private SizeF p_Scale;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the ImageOptions class.
    /// </summary>
    public ImageOptions() {

      // Every constructor assigns through the setters, so the clamping below also applies to
      // constructor arguments. The fields start at 0, (0, 0), 0 and (0, 0). Setting Angle to 0 and
      // Location to (0, 0) therefore raises nothing, while Opacity and Scale do raise their
      // events. A derived override of an On... method runs here, before the derived constructor
      // body.
      this.Angle = 0;
      this.Location = new Point(0, 0);
      this.Opacity = 1;
      this.Scale = new SizeF(1, 1);

    }

    /// <summary>
    /// Initializes a new instance of the ImageOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    public ImageOptions(Point location) {

      this.Angle = 0;
      this.Location = location;
      this.Opacity = 1;
      this.Scale = new SizeF(1, 1);

    }

    /// <summary>
    /// Initializes a new instance of the ImageOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="scale">The scale factor in percent.</param>
    public ImageOptions(Point location, SizeF scale) {

      this.Angle = 0;
      this.Location = location;
      this.Opacity = 1;
      this.Scale = scale;

    }

    /// <summary>
    /// Initializes a new instance of the ImageOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    public ImageOptions(Point location, float opacity, SizeF scale) {

      this.Angle = 0;
      this.Location = location;
      this.Opacity = opacity;
      this.Scale = scale;

    }

    /// <summary>
    /// Initializes a new instance of the ImageOptions class.
    /// </summary>
    /// <param name="angle">Angle of rotation in degrees.</param>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    public ImageOptions(int angle, Point location, float opacity, SizeF scale) {

      // The setters clamp the angle and opacity arguments, so angle 400 with opacity 2 is stored
      // as 360 and 1.
      this.Angle = angle;
      this.Location = location;
      this.Opacity = opacity;
      this.Scale = scale;

    }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// OnAngleChanged
    /// </summary>
    protected virtual void OnAngleChanged(EventArgs e) {
      if (this.AngleChanged != null) {
        AngleChanged(this, e);

      }
    }

    /// <summary>
    /// OnLocationChanged
    /// </summary>
    protected virtual void OnLocationChanged(EventArgs e) {
      if (this.LocationChanged != null) {
        LocationChanged(this, e);

      }
    }

    /// <summary>
    /// OnOpacityChanged
    /// </summary>
    protected virtual void OnOpacityChanged(EventArgs e) {
      if (this.OpacityChanged != null) {
        OpacityChanged(this, e);

      }
    }

    /// <summary>
    /// OnScaleChanged
    /// </summary>
    protected virtual void OnScaleChanged(EventArgs e) {
      if (this.ScaleChanged != null) {
        ScaleChanged(this, e);

      }
    }

    #endregion // Methods

  }

  #endregion // ImageOptions Class

  #region BackgroundOptions Class

  /// <summary>
  /// Class to set default background image options
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class BackgroundOptions : ImageOptions {

    /// <summary>
    /// Occurs after the background URL for the first page is changed. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler URL1Changed;

    /// <summary>
    /// Occurs after the background URL for the second page onwards is changed. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler URL2Changed;

    /// <summary>
    /// Occurs after the background URL for the last page is changed. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler URL3Changed;

    #region Properties

    /// <summary>
    /// Gets or sets the URL of the background image used for the first page.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [Category("Behavior")]
    [Description("Gets or sets the URL of the background image used for the first page.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string URL1 {
      get { return p_URL1; }
      set {
        // The null-or-empty test must come first because p_URL1.Equals would throw on a null
        // field. While the current URL is null or empty, every assignment is validated and raises
        // URL1Changed, even when the new value is the same.
        if (string.IsNullOrEmpty(p_URL1) || !p_URL1.Equals(value)) {
          // Validation runs before the field is written, so a rejected URL throws with the old
          // value kept and no event raised.
          if (JalroVia.ValidateUrl(value)) {
            p_URL1 = value;
            this.OnURL1Changed(EventArgs.Empty);
          } else {
            throw new System.UriFormatException("Invalid http or https URL.");
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets the URL of the background image used for the second page onwards.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [Category("Behavior")]
    [Description("Gets or sets the URL of the background image used for the second page onwards.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string URL2 {
      get { return p_URL2; }
      set {
        // Same rules as URL1. The empty-field guard must precede Equals, and validation precedes
        // the write.
        if (string.IsNullOrEmpty(p_URL2) || !p_URL2.Equals(value)) {
          if (JalroVia.ValidateUrl(value)) {
            p_URL2 = value;
            this.OnURL2Changed(EventArgs.Empty);
          } else {
            throw new System.UriFormatException("Invalid http or https URL.");
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets the URL of the background image used for the last page.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [Category("Behavior")]
    [Description("Gets or sets the URL of the background image used for the last page.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string URL3 {
      get { return p_URL3; }
      set {
        // Same rules as URL1. The empty-field guard must precede Equals, and validation precedes
        // the write.
        if (string.IsNullOrEmpty(p_URL3) || !p_URL3.Equals(value)) {
          if (JalroVia.ValidateUrl(value)) {
            p_URL3 = value;
            this.OnURL3Changed(EventArgs.Empty);
          } else {
            throw new System.UriFormatException("Invalid http or https URL.");
          }
        }
      }
    }

    #endregion // Properties

    #region Fields

    private string p_URL1;
    private string p_URL2;
    private string p_URL3;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    public BackgroundOptions() {

      // Each assignment runs through the setter, so ValidateUrl is applied to string.Empty. If it
      // rejected that value, this constructor would throw UriFormatException. Every other
      // constructor also sets its unused URLs to string.Empty through the setters.
      this.URL1 = string.Empty;
      this.URL2 = string.Empty;
      this.URL3 = string.Empty;

    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="url">The background URL.</param>
    public BackgroundOptions(string url) {

      // The supplied URL is validated by the setter, so an invalid argument surfaces here as
      // UriFormatException.
      this.URL1 = url;
      this.URL2 = string.Empty;
      this.URL3 = string.Empty;

    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    public BackgroundOptions(string url1, string url2) {

      this.URL1 = url1;
      this.URL2 = url2;
      this.URL3 = string.Empty;

    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    /// <param name="url3">The background URL used for the last page.</param>
    public BackgroundOptions(string url1, string url2, string url3) {

      this.URL1 = url1;
      this.URL2 = url2;
      this.URL3 = url3;

    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="url">The background URL.</param>
    public BackgroundOptions(Point location, string url)
      : base(location) {

        // The base constructor runs first, so location, angle, opacity and scale are in place
        // before any URL is validated. A failing URL still throws from the constructor.
        this.URL1 = url;
        this.URL2 = string.Empty;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    public BackgroundOptions(Point location, string url1, string url2)
      : base(location) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    /// <param name="url3">The background URL used for the last page.</param>
    public BackgroundOptions(Point location, string url1, string url2, string url3)
      : base(location) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = url3;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url">The background URL.</param>
    public BackgroundOptions(Point location, SizeF scale, string url)
      : base(location, scale) {

        this.URL1 = url;
        this.URL2 = string.Empty;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    public BackgroundOptions(Point location, SizeF scale, string url1, string url2)
      : base(location, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = string.Empty;

    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    /// <param name="url3">The background URL used for the last page.</param>
    public BackgroundOptions(Point location, SizeF scale, string url1, string url2, string url3)
      : base(location, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = url3;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url">The background URL.</param>
    public BackgroundOptions(Point location, float opacity, SizeF scale, string url)
      : base(location, opacity, scale) {

        this.URL1 = url;
        this.URL2 = string.Empty;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    public BackgroundOptions(Point location, float opacity, SizeF scale, string url1, string url2)
      : base(location, opacity, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    /// <param name="url3">The background URL used for the last page.</param>
    public BackgroundOptions(Point location, float opacity, SizeF scale, string url1, string url2, string url3)
      : base(location, opacity, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = url3;
     
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="angle">Angle of rotation in degrees.</param>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url">The background URL.</param>
    public BackgroundOptions(int angle, Point location, float opacity, SizeF scale, string url)
      : base(angle, location, opacity, scale) {

        this.URL1 = url;
        this.URL2 = string.Empty;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="angle">Angle of rotation in degrees.</param>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    public BackgroundOptions(int angle, Point location, float opacity, SizeF scale, string url1, string url2)
      : base(angle, location, opacity, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = string.Empty;
      
    }

    /// <summary>
    /// Initializes a new instance of the BackgroundOptions class.
    /// </summary>
    /// <param name="angle">Angle of rotation in degrees.</param>
    /// <param name="location">The X and Y position of the image, in units.</param>
    /// <param name="opacity">The transparency level of the image.</param>
    /// <param name="scale">The scale factor in percent.</param>
    /// <param name="url1">The background URL used for the first page.</param>
    /// <param name="url2">The background URL used for the rest of the pages.</param>
    /// <param name="url3">The background URL used for the last page.</param>
    public BackgroundOptions(int angle, Point location, float opacity, SizeF scale, string url1, string url2, string url3)
      : base(angle, location, opacity, scale) {

        this.URL1 = url1;
        this.URL2 = url2;
        this.URL3 = url3;
      
    }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// OnURL1Changed
    /// </summary>
    protected virtual void OnURL1Changed(EventArgs e) {
      if (this.URL1Changed != null) {
        URL1Changed(this, e);

      }
    }

    /// <summary>
    /// OnURL2Changed
    /// </summary>
    protected virtual void OnURL2Changed(EventArgs e) {
      if (this.URL2Changed != null) {
        URL2Changed(this, e);

      }
    }

    /// <summary>
    /// OnURL3Changed
    /// </summary>
    protected virtual void OnURL3Changed(EventArgs e) {
      if (this.URL3Changed != null) {
        URL3Changed(this, e);

      }
    }

    #endregion // Methods

  }

  #endregion // BackgroundOptions Class

  #region Credentials Class

  /// <summary>
  /// Class which pertains to the user credentials when adding input fields in a web page.
  /// </summary>
  [TypeConverter(typeof(ExpandableObjectConverter))]
  public class Credentials {

    /// <summary>
    /// Occurs after the user credentials associated with this instance's current password changes. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler PasswordChanged;

    /// <summary>
    /// Occurs after the user credentials associated with this instance's current username changes. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler UsernameChanged;

    #region Properties

    /// <summary>
    /// Gets or sets the password associated with the credentials.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [Category("Security")]
    [Description("Gets or sets the password associated with the credentials.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string Password {
      get { return p_Password; }
      set {
        // The null-or-empty test must precede Equals, which would throw on a null field. Any
        // value, including null or empty, is accepted. While the field is null or empty, every
        // assignment raises PasswordChanged.
        if (string.IsNullOrEmpty(p_Password) || !p_Password.Equals(value)) {
          p_Password = value;
          this.OnPasswordChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets or sets the user name associated with the credentials.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("")]
    [Category("Security")]
    [Description("Gets or sets the user name associated with the credentials.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string Username {
      get { return p_Username; }
      set {
        // Same guard as Password: any value is accepted, and an empty or null field makes every
        // assignment raise UsernameChanged.
        if (string.IsNullOrEmpty(p_Username) || !p_Username.Equals(value)) {
          p_Username = value; OnUsernameChanged(EventArgs.Empty);
        }
      }
    }

    #endregion // Properties

    #region Fields

    private string p_Password;
    private string p_Username;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the Credentials class.
    /// </summary>
    public Credentials() {

      // Starts at string.Empty to match the DefaultValue("") attributes, so designers treat a new
      // instance as unchanged.
      p_Password = string.Empty;
      p_Username = string.Empty;

    }

    /// <summary>
    /// Initializes a new instance of the Credentials class using the specified password and username.
    /// </summary>
    /// <param name="username">The user name.</param>
    /// <param name="password">The password.</param>
    public Credentials(string username, string password) {

      // The fields are written directly instead of through the setters. No PasswordChanged or
      // UsernameChanged event is raised, and null arguments are stored as given.
      p_Password = password;
      p_Username = username;

    }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// OnPasswordChanged
    /// </summary>
    protected virtual void OnPasswordChanged(EventArgs e) {
      if (this.PasswordChanged != null) {
        PasswordChanged(this, e);

      }
    }

    /// <summary>
    /// OnUsernameChanged
    /// </summary>
    protected virtual void OnUsernameChanged(EventArgs e) {
      if (this.UsernameChanged != null) {
        UsernameChanged(this, e);

      }
    }

    #endregion // Methods

  }

  #endregion // Credentials Class

  #region DownloadCompletedEventArgs Class

  /// <summary>
  /// Provides data for the JalroVia.DownloadCompleted event.
  /// </summary>
  public class DownloadCompletedEventArgs : EventArgs {

    #region Properties

    /// <summary>
    /// Gets the downloaded data associated with this instance.
    /// </summary>
    [Browsable(false)]
    [Category("Behavior")]
    [Description("Gets the downloaded data associated with this instance.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public byte[] Data {
      // Returns the stored array itself, so changes made by one handler are seen by later handlers
      // and by whoever raised the event.
      get { return p_Data; }
    }

    /// <summary>
    /// Gets the local file name associated with this instance.
    /// </summary>
    [Browsable(false)]
    [Category("Behavior")]
    [Description("Gets the local file name associated with this instance.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FileName {
      get { return p_FileName; }
    }

    #endregion // Properties

    #region Fields

    private byte[] p_Data;
    private string p_FileName;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the DownloadCompletedEventArgs class with the specified message for the result of the asynchronous file download.
    /// </summary>
    /// <param name="data">The data which pertains to the download.</param>
    /// <param name="fileName">The name of the local file even if the file was not created on the file system.</param>
    public DownloadCompletedEventArgs(byte[] data, string fileName) {

      // Only data is required. fileName is stored even when null, and per the parameter doc the
      // file need not exist on disk.
      if (data == null) {
        throw new ArgumentNullException("data");  

      }

      p_Data = data;
      p_FileName = fileName;

    }

    #endregion // Constructors

  }

  #endregion // DownloadCompletedEventArgs Class

  #region Element Class

  /// <summary>
  /// Class which pertains to an object from the web page the user wants to hide post conversion.
  /// </summary>
  public class Element {

    /// <summary>
    /// Occurs after the element id changes. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler IDChanged;

    #region Properties

    /// <summary>
    /// Gets the element id associated with this instance.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("id")]
    [Category("Behavior")]
    [Description("Gets the element id associated with this instance.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string ID {
      get { return p_ID; }
      set {
        // The null-or-empty test must precede Equals, which would throw on a null field. While the
        // field is null or empty, every assignment raises IDChanged.
        if (string.IsNullOrEmpty(p_ID) || !p_ID.Equals(value)) {
          p_ID = value;
          this.OnIDChanged(EventArgs.Empty);
        }
      }
    }

    #endregion // Properties

    #region Fields
    
    private string p_ID;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the Element class.
    /// </summary>
    public Element() {
      
      // "id" matches the DefaultValue attribute, so designers treat a new Element as unchanged.
      p_ID = "id";

    }

    /// <summary>
    /// Initializes a new instance of the Element class using the specified element ID.
    /// </summary>
    /// <param name="id">The id of the object to hide.</param>
    public Element(string id) {

      // Only this constructor requires a non-empty id; the ID setter accepts null or empty. An
      // empty string is also reported as ArgumentNullException.
      if (string.IsNullOrEmpty(id)) {
        throw new ArgumentNullException("id");

      }

      p_ID = id;
      
    }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// Returns a value indicating if the object supplied is of type Element, and if so, checks if they are equal.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>The value of true if the current object is equal; otherwise, false.</returns>
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;

      }
      Element e = obj as Element;
      if (e == null) {
        return false;

      }
      return this.GetHashCode().Equals(e.GetHashCode());
    }

    /// <summary>
    /// Returns the hash code for this instance of the Element class.
    /// </summary>
    /// <returns>The hash code for this object.</returns>
    public override int GetHashCode() {
      // The hash is taken from ToString and so depends on ID. Because ID can change, an Element
      // renamed while held as a HashSet entry or Dictionary key will no longer be found there.
      return this.ToString().GetHashCode();
    }

    /// <summary>
    /// Generates the request key for the Element.
    /// </summary>
    /// <returns>The request key for this Element.</returns>
    public override string ToString() {
      // The ID is concatenated without escaping: ID "nav" gives "content[nav]".
      return "content[" + p_ID + "]";
    }

    /// <summary>
    /// OnIDChanged
    /// </summary>
    protected virtual void OnIDChanged(EventArgs e) {
      if (this.IDChanged != null) {
        IDChanged(this, e);

      }
    }

    #endregion // Methods

  }

  #endregion // Element Class

  #region ElementCollection Class

  /// <summary>
  /// Strongly typed collection of Element objects
  /// </summary>
  public class ElementCollection : List<Element> {

    /// <summary>
    /// Occurs after an element is added to the collection. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event ElementEventHandler ElementAdded;

    /// <summary>
    /// Occurs after an element is removed from the collection. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event ElementEventHandler ElementRemoved;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the ElementCollection class.
    /// </summary>
    public ElementCollection() { }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// Adds an class object to the end of the ElementCollection.
    /// </summary>
    /// <param name="element">The Element to be added to the end of the ElementCollection. The value cannot be null.</param>
    public new void Add(Element element) {
      // These members hide the List<Element> ones with new rather than overriding them. Code that
      // holds the collection as List<Element>, IList<Element> or ICollection<Element> reaches the
      // base methods, which skip these null checks and raise no events.
      if (element == null) {
        throw new ArgumentNullException("element");

      }
      // The event follows the base call, so handlers see the element already in the list.
      base.Add(element);
      this.OnElementAdded(new ElementEventArgs(element));
    }

    /// <summary>
    /// Adds the elements of the specified collection to the end of the ElementCollection.
    /// </summary>
    /// <param name="elements">The collection of elements whose elements should be added to the end of the ElementCollection. 
    /// Neither the collection nor its elements can be null.</param>
    public new void AddRange(IEnumerable<Element> elements) {
      if (elements == null) {
        throw new ArgumentNullException("elements");

      }
      // Every element goes through Add, so each one raises ElementAdded. A null element throws
      // after the ones before it were already added and announced. Passing this same non-empty
      // collection fails, because the List<T> enumerator throws InvalidOperationException once the
      // list has been modified.
      foreach (Element e in elements) {
        this.Add(e);
      }
    }

    /// <summary>Removes all elements from the ElementCollection.</summary>
    public new void Clear() {
      // The elements are copied before base.Clear so each one can still be reported after the list
      // is emptied. ElementRemoved handlers therefore already see Count as 0 and cannot find the
      // reported element in the collection.
      Element[] elements = this.ToArray();
      base.Clear();
      foreach (Element e in elements) {
        this.OnElementRemoved(new ElementEventArgs(e));
      }
    }

    /// <summary>
    /// Inserts an element into the ElementCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="element">The object to be inserted into the ElementCollection. The value cannot be null.</param>
    /// <exception cref="ArgumentOutOfRangeException">When the value supplied for - index - is greater than - count -.</exception> 
    public new void Insert(int index, Element element) {
      // Index may equal Count, which appends at the end.
      if (index < 0 || index > this.Count) {
        throw new ArgumentOutOfRangeException("index");

      }
      if (element == null) {
        throw new ArgumentNullException("element");

      }
      // The event is raised only after base.Insert succeeds, so handlers see the element already
      // in place.
      base.Insert(index, element);
      this.OnElementAdded(new ElementEventArgs(element));
    }

    /// <summary>
    /// Inserts the elements of a collection into the ElementCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which the new elements should be inserted.</param>
    /// <param name="elements">The collection whose elements should be inserted into the ElementCollection. Neither the collection 
    /// nor its elements can be null.</param>
    public new void InsertRange(int index, IEnumerable<Element> elements) {
      if (index < 0 || index > this.Count) {
        throw new ArgumentOutOfRangeException("index");

      }
      if (elements == null) {
        throw new ArgumentNullException("elements");

      }
      // Each element goes one place after the previous one, so the inserted run keeps the order of
      // the source. Index 2 with A, B puts A at 2 and B at 3. A null element stops the loop with
      // the earlier ones already inserted and announced.
      int i = index;
      foreach (Element element in elements) {
        this.Insert(i, element);
        i++;
      }
    }

    /// <summary>
    /// Removes the first occurrence of the specified - element - from the ElementCollection.
    /// </summary>
    /// <param name="element">The element to remove from the ElementCollection. The value cannot be null.</param>
    public new void Remove(Element element) {
      // Null is rejected before the base call so ElementEventArgs is never built with null.
      if (element == null) {
        throw new ArgumentNullException("element");

      }
      base.Remove(element);
      this.OnElementRemoved(new ElementEventArgs(element));
    }

    /// <summary>
    /// Removes the element at the specified index of the ElementCollection.
    /// </summary>
    /// <param name="index">The zero-based index of the element to remove.</param>
    /// <exception cref="ArgumentOutOfRangeException">When the value supplied for - index - is greater than - count - 1.</exception>
    public new void RemoveAt(int index) {
      // Valid indexes run from 0 to Count - 1. The element goes out through Remove, so
      // ElementRemoved is raised for it.
      if (index < 0 || index > this.Count - 1) {
        throw new ArgumentOutOfRangeException("index");

      }
      this.Remove(this[index]);
    }

    /// <summary>
    /// Removes a range of elements from the ElementCollection. 
    /// </summary>
    /// <param name="index">The zero-based starting index of the range of elements to remove.</param>
    /// <param name="count">The number of elements to remove.</param>
    /// <exception cref="ArgumentOutOfRangeException">When the value supplied for - index - is greater than - count - 1 -or- when the value supplied for - count - is more than count - index.</exception>
    public new void RemoveRange(int index, int count) {
      // Same index range as RemoveAt: 0 through Count - 1.
      if (index < 0 || index > this.Count - 1) {
        throw new ArgumentOutOfRangeException("index");

      }
      // A count of zero is rejected here rather than treated as a no-op. The index check above
      // also rejects every call on an empty collection, so callers must test Count first.
      if (count < 1 || count > (this.Count - index)) {
        throw new ArgumentOutOfRangeException("count");

      }
      // RemoveAt is called with the same index every time because the items after it shift down
      // one place per removal. With four distinct elements A, B, C, D, index 1 and count 2 remove
      // B and then C, leaving A, D.
      for (int i = 0; i < count; i++) {
        this.RemoveAt(index);
      }
    }

    /// <summary>
    /// OnElementAdded
    /// </summary>
    protected virtual void OnElementAdded(ElementEventArgs e) {
      // The null check skips the call when nobody has subscribed. Invoking a field-like event with
      // no handlers throws NullReferenceException. The other On... methods in these classes follow
      // the same pattern.
      if (this.ElementAdded != null) {
        ElementAdded(this, e);

      }
    }

    /// <summary>
    /// OnElementRemoved
    /// </summary>
    protected virtual void OnElementRemoved(ElementEventArgs e) {
      if (this.ElementRemoved != null) {
        ElementRemoved(this, e);

      }
    }

    #endregion // Methods

  }

  /// <summary>
  /// Represents the method that will handle the ElementAdded and ElementRemoved events of an ElementCollection.
  /// </summary>
  /// <param name="sender">The source of the event.</param>
  /// <param name="e">An ElementEventArgs that contains the event data.</param>
  public delegate void ElementEventHandler(object sender, ElementEventArgs e);

  /// <summary>
  /// Providing access to the pertinent properties and information for the Element Class and strongly typed ElementCollection objects.
  /// </summary>
  public class ElementEventArgs : EventArgs {

    #region Properties

    /// <summary>
    /// Gets the Element object associated with this instance.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Category("Behavior")]
    [Description("Gets the Element object associated with this instance.")]
    public Element Element {
      get { return p_Element; }
    }

    #endregion // Properties

    #region Fields

    private Element p_Element;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the ElementEventArgs class using the supplied class object.
    /// </summary>
    /// <param name="element">The Element object to be associated with this instance.</param>
    /// <exception cref="ArgumentNullException">When the value supplied for - element - is null.</exception>
    public ElementEventArgs(Element element) {
      // Add, Insert and Remove in ElementCollection reject null before building this object, so
      // those paths never reach this throw.
      if (element == null) {
        throw new ArgumentNullException("element");

      }
      p_Element = element;
    }

    #endregion // Constructors

  }

  #endregion // ElementCollection Class

  #region FormField Class

  /// <summary>
  /// Class which pertains to the input fields in a web page the user wants to include in the conversion.
  /// </summary>
  public class FormField {

    /// <summary>
    /// Occurs after the form id changes. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler IDChanged;

    /// <summary>
    /// Occurs after the form value changes. You can subscribe to this event to handle any additional processing to take place.
    /// </summary>
    public event EventHandler ValueChanged;

    #region Properties

    /// <summary>
    /// Gets the form ID associated with this instance.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("id")]
    [Category("Behavior")]
    [Description("Gets the form ID associated with this instance.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string ID {
      get { return p_ID; }
      set {
        // The null-or-empty test must precede Equals, which would throw on a null field. While the
        // field is empty, every assignment raises IDChanged.
        if (string.IsNullOrEmpty(p_ID) || !p_ID.Equals(value)) {
          p_ID = value;
          this.OnIDChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Gets the field value associated with this instance.
    /// </summary>
    [Browsable(true)]
    [DefaultValue("value")]
    [Category("Behavior")]
    [Description("Gets the field value associated with this instance.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string Value {
      get { return p_Value; }
      set {
        // Same guard as ID. While the field is empty, every assignment raises ValueChanged.
        if (string.IsNullOrEmpty(p_Value) || !p_Value.Equals(value)) {
          p_Value = value; 
          this.OnValueChanged(EventArgs.Empty);
        }
      }
    }

    #endregion // Properties

    #region Fields
    
    private string p_ID;
    private string p_Value;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the FormField class.
    /// </summary>
    public FormField() {

      // These defaults match the DefaultValue attributes on ID and Value.
      p_ID = "id";
      p_Value = "value";

    }
    
    /// <summary>
    /// Initializes a new instance of the FormField class using the specified form field ID and value.
    /// </summary>
    /// <param name="id">The id of the field in a web form.</param>
    /// <param name="value">The value for field in a web form.</param>
    public FormField(string id, string value) {

      // Only this constructor requires non-empty id and value; the ID and Value setters accept
      // null or empty. Empty strings are reported as ArgumentNullException too.
      if (string.IsNullOrEmpty(id)) {
        throw new ArgumentNullException("id");

      }
      if (string.IsNullOrEmpty(value)) {
        throw new ArgumentNullException("value");

      }
      p_ID = id;
      p_Value = value;
      
    }

    #endregion // Constructors

    #region Methods

    /// <summary>
    /// Returns a value indicating if the object supplied is of type FormField, and if so, checks if they are equal.
    /// </summary>
    /// <param name="obj">The object to compare with the current object.</param>
    /// <returns>The value of true if the current object is equal; otherwise, false.</returns>
    public override bool Equals(object obj) {
      if (obj == null) {
        return false;

      }
      FormField f = obj as FormField;
      if (f == null) {
        return false;

      }
      return this.GetHashCode().Equals(f.GetHashCode());
    }

    /// <summary>
    /// Returns the hash code for this instance of the FormField class.
    /// </summary>
    /// <returns>The hash code for this object.</returns>
    public override int GetHashCode() {
      // The hash comes from ToString, so it covers both ID and Value and changes when either one
      // changes. An instance changed while held in a hashed collection will no longer be found
      // there.
      return this.ToString().GetHashCode();
    }

    /// <summary>
    /// Generates a key/value pair for the FormField.
    /// </summary>
    /// <returns>The key/value pair for this FormField.</returns>
    public override string ToString() {
      // Neither part is encoded: ID "qty" and value "3" give "form_fields[qty]=3".
      return "form_fields[" + p_ID + "]=" + p_Value;
    }

    /// <summary>
    /// OnIDChanged
    /// </summary>
    protected virtual void OnIDChanged(EventArgs e) {
      if (this.IDChanged != null) {
        IDChanged(this, e);

      }
    }

    /// <summary>
    /// OnValueChanged
    /// </summary>
    protected virtual void OnValueChanged(EventArgs e) {
      if (this.ValueChanged != null) {
        ValueChanged(this, e);

      }
    }

    #endregion // Methods

  }

  #endregion // FormField Class

}
