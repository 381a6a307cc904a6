/*
 * Wraps a date text box, a calendar image and a display cell behind write-only string properties
 * that a page sets. Most setters ignore an empty string and otherwise copy the value into an
 * attribute of the date box, so each setting travels with that element. TodayDate and DateFormat
 * depend on each other: whichever is set second still leaves today's date in the chosen format.
 * Text is the only property that can be read back, and it returns the box's raw value.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DateTimePickerUC : FT.BaseUC
{
    public string TextClass
    {
       set
       {
           // Each class value is kept both as the plain class and under a TextClass attribute on
           // the box.
           if (value.Length > 0)
           {
               txtDate.Attributes["TextClass"] = value;
               txtDate.Attributes["class"] = value;
           }
       }
    }

    public string TdClass
    {
        set
        {
            if (value.Length > 0)
            {
                // The class goes on the display cell, but the box also keeps a copy under TdClass.
                txtDate.Attributes["TdClass"] = value;
                TdDisplay.Attributes["class"] = value;
            }
        }
    }

    public string tabindex
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["tabindex"] = value;
            }

        }
    }

    public string DateFormat
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["DateFormat"] = value;

                // Re-running TodayDate here lets the format be set after it: with TodayDate Y
                // already set, a format of yyyy/MM/dd replaces the dd-MM-yyyy text with the same
                // day written as yyyy/MM/dd.
                if (txtDate.Attributes["TodayDate"] == "Y")
                {
                    TodayDate = "Y";
                }
            }

        }
    }

    public string TodayDate
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["TodayDate"] = value;

                // Y fills in the current server date; any other non-empty value clears the box.
                if (value == "Y")
                {
                    if (string.IsNullOrEmpty(txtDate.Attributes["DateFormat"]))
                    {
                        txtDate.Value = DateTime.Now.ToString("dd-MM-yyyy");
                    }
                    else
                    {
                        txtDate.Value = DateTime.Now.ToString(txtDate.Attributes["DateFormat"]);
                    }
                }
                else
                {
                    txtDate.Value = "";
                }
            }
        }
    }

    public string XaxisVal
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["XaxisVal"] = value;
            }

        }
    }

    public string YaxisVal
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["YaxisVal"] = value;
            }

        }
    }

    public string DisplayText
    {
        set
        {
            if (value.Length > 0)
            {
                TdDisplay.Attributes["DisplayText"] = value;
                TdDisplay.InnerText = value;
            }

        }
    }

    public string Text
    {
        get
        {
            return txtDate.Value;
        }
        set
        {
            // No format check is made, so a value set here need not match DateFormat.
            txtDate.Value = value;
        }
    }

    public string AlphaAllowed
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["AlphaAllowed"] = value;
            }

        }
    }

    public string Enabled
    {
        set
        {
            if (value.Length > 0)
            {
                txtDate.Attributes["Enabled"] = value;
                
                // Only N disables; any other non-empty value enables the box and the calendar
                // image together.
                if (value == "N")
                {
                    txtDate.Disabled = true;
                    imgCal.Disabled = true;
                }
                else
                {

                    txtDate.Disabled = false;
                    imgCal.Disabled = false;
                }
            }
        }
    }

    public string TextFocus
    {
        set
        {
            if (value.Length > 0)
            {
               // Values other than Y are ignored, so this setter cannot take focus away.
               if(value=="Y")
               {
                   txtDate.Focus();
               }
            }
        }
    }

    private void Page_Load(object sender, EventArgs e)
    {

    }

    public void SetFocus()
    {
        txtDate.Focus();
    }

    public string ReadOnly
    {
        set
        {
            if (value.Length > 0)
            {
                // Any non-empty value other than Y removes the readonly attribute.
                if (value == "Y")
                {
                    txtDate.Attributes.Add("readonly", "readonly");
                }
                else
                {
                    txtDate.Attributes.Remove("readonly");
                }
            }
        }
    }
    public string TabIndexCalendar
    {
        set
        {
            if (value.Length > 0)
            {
                // Sets the calendar image's tab order separately from the box's tabindex.
                imgCal.Attributes["tabindex"] = value;
            }
        }
    }
}
