/*
 * Holds the program's tunable settings as plain read-write properties, and the constructor gives
 * every one of them a default. Three string defaults come from Module1.SERT, each called with a
 * string and its own integer. Two come straight from the static Default methods, and the rest are
 * literals. Each property only stores and returns its backing field, so nothing is checked or
 * converted on assignment. Callers may overwrite any default after the object is created.
 */
using System.Diagnostics;

namespace Obsalin;

public class AppSettings
{
    /// <summary>
    /// The attribute hides each backing field from debugger variable windows, so only the matching
    /// public property shows when an instance is inspected.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phoneFormat;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterPhoneInitial;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _username;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _password;

    /// <summary>
    /// A bool field starts as false anyway, and the constructor also sets it to false explicitly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isSaveOnlyHasPhone;

    /// <summary>
    /// Interval values come in Min/Max pairs for the list, next-page and detail steps. The defaults
    /// give each pair the range 1 to 5.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterUrls;

    public string PhoneFormat
    {
        get
        {
            return this._phoneFormat;
        }
        set
        {
            this._phoneFormat = value;
        }
    }

    public string FilterPhoneInitial
    {
        get
        {
            return this._filterPhoneInitial;
        }
        set
        {
            this._filterPhoneInitial = value;
        }
    }

    public string Username
    {
        get
        {
            return this._username;
        }
        set
        {
            this._username = value;
        }
    }

    public string Password
    {
        get
        {
            return this._password;
        }
        set
        {
            this._password = value;
        }
    }

    public bool IsSaveOnlyHasPhone
    {
        get
        {
            return this._isSaveOnlyHasPhone;
        }
        set
        {
            this._isSaveOnlyHasPhone = value;
        }
    }

    /// <summary>
    /// The setter stores any int, including zero, negatives or a value above IntervalListMax. Code
    /// that needs Min not above Max has to check that itself.
    /// </summary>
    public int IntervalListMin
    {
        get
        {
            return this._intervalListMin;
        }
        set
        {
            this._intervalListMin = value;
        }
    }

    public int IntervalListMax
    {
        get
        {
            return this._intervalListMax;
        }
        set
        {
            this._intervalListMax = value;
        }
    }

    /// <summary>
    /// Like the list pair, the next-page and detail Min/Max properties accept any int without
    /// comparing them to their partner.
    /// </summary>
    public int IntervalNextPageMin
    {
        get
        {
            return this._intervalNextPageMin;
        }
        set
        {
            this._intervalNextPageMin = value;
        }
    }

    public int IntervalNextPageMax
    {
        get
        {
            return this._intervalNextPageMax;
        }
        set
        {
            this._intervalNextPageMax = value;
        }
    }

    public int IntervalDetailMin
    {
        get
        {
            return this._intervalDetailMin;
        }
        set
        {
            this._intervalDetailMin = value;
        }
    }

    public int IntervalDetailMax
    {
        get
        {
            return this._intervalDetailMax;
        }
        set
        {
            this._intervalDetailMax = value;
        }
    }

    /// <summary>
    /// FilterUrls is one string rather than a collection. Any splitting into separate entries has
    /// to happen where it is read.
    /// </summary>
    public string FilterUrls
    {
        get
        {
            return this._filterUrls;
        }
        set
        {
            this._filterUrls = value;
        }
    }

    /// <summary>
    /// Each property is set exactly once here, and these values are what a new instance carries
    /// until a caller replaces them.
    /// </summary>
    public AppSettings()
    {
        // PhoneFormat is the result of Module1.SERT applied to the string from EncodedPhoneFormat
        // with its own integer key. FilterPhoneInitial and FilterUrls below follow the same
        // pattern with different literals and keys.
        this.PhoneFormat = Module1.SERT(EncodedPhoneFormat(), 56920969);
        this.FilterPhoneInitial = Module1.SERT("Ɥꞅ꞊ꞅꞋꞅꞈ", 1513859006);
        // Username and Password take the fixed strings returned by the static Default methods,
        // unchanged.
        this.Username = DefaultUsername();
        this.Password = DefaultPassword();
        this.IsSaveOnlyHasPhone = false;
        this.IntervalListMin = 1;
        this.IntervalListMax = 5;
        this.IntervalNextPageMin = 1;
        this.IntervalNextPageMax = 5;
        this.IntervalDetailMin = 1;
        this.IntervalDetailMax = 5;
        this.FilterUrls = Module1.SERT("ﺕﺖﺚﻙﺙﺅﻚﺓﺖﺃﺖﻙﺙﺒﺃﺋﺔﺅﺞﺃﺒﺘﻙﺔﺘﺚﺋﺓﺘﺂﺕﺛﺒﺔﺛﺞﺔﺜﻙﺙﺒﺃﺋﺑﺖﺔﺒﺕﺘﺘﺜﻙﺙﺒﺃﺋﺑﺔﺐﻚﺖﺇﺞﻙﺒﺏﺇﺘﺙﺒﺖﻙﺔﺘﺚﺋﺐﺘﺘﺐﺛﺒﻚﺖﺙﺖﺛﺎﺃﺞﺔﺄﻙﺔﺘﺚﺋﺐﺘﺘﺐﺛﺒﺖﺓﺄﺒﺅﺁﺞﺔﺒﺄﻙﺔﺘﺚﺋﺐﺘﺘﺐﺛﺒﺄﺎﺙﺓﺞﺔﺖﺃﺞﺘﺙﻙﺔﺘﺚﺋﺐﺘﺘﺐﺛﺒﺂﺄﺒﺅﺔﺘﺙﺃﺒﺙﺃﻙﺔﺘﺚﺋﺐﺄﺃﺖﺃﺞﺔﻙﺔﺘﺚﺋﺚﺐﺞﺓﻙﺔﺘﺚﺋﺃﺞﺜﺃﺘﺜﻙﺔﺘﺚﺋﺃﺅﺖﺔﺜﺞﺙﺐﻙﺾﺙﺓﺘﺙﺒﺃﺀﺘﺅﺜﻚﺄﺃﻙﺔﺘﺚﺋﺀﺍﺅﺜﺃﻙﺔﺘﺚ", 1814494967);
    }

    /// <summary>
    /// These helpers are public and static, so the same fixed strings can be read without creating
    /// an AppSettings. Each call returns the same literal.
    /// </summary>
    public static string EncodedPhoneFormat()
    {
        return "c114d6c7915ac3526d6bf96f481e2ace";
    }

    public static string DefaultUsername()
    {
        return "f132c3890f081afcdc73497f9868b1e7";
    }

    public static string DefaultPassword()
    {
        return "d26d7fb605adcdcfc538517d12de5efd";
    }
}
