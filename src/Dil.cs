/*
 * Keeps per-language text tables, keyed by a language name and then by a control's Name, and
 * applies them to a WinForms form. loadFormObjects walks the form's top-level controls, descending
 * through GroupBox and Panel containers, and sets Text on Label, Button and CheckBox controls that
 * have an entry under the chosen language. AddLang must be called for a language before Add stores
 * anything for it. When Ayar.dil is not "tr", buttons found during that walk also get AutoEllipsis
 * and the standard flat style.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeldaFen
{
    class Dil
    {
        /// <summary>
        /// The outer key is the language name, the inner key a control Name and the value its text;
        /// the private setter leaves AddLang and Add as the only writers.
        /// </summary>
        public Dictionary<String, Dictionary<String, String>> veriler { get; private set; }

        public Dil()
        {
            veriler = new Dictionary<string, Dictionary<string, string>>();
        }

        public void AddLang(String name)
        {
            // Registering an existing language keeps its table, so a repeat call does not clear
            // its entries.
            if (!veriler.ContainsKey(name))
            {
                veriler[name] = new Dictionary<string, string>();
            }
        }

        public void Add(String name, String id, String value)
        {
            // Entries for an unregistered language are dropped, and an existing id keeps its first
            // value.
            if (veriler.ContainsKey(name))
            {
                if (!veriler[name].ContainsKey(id))
                {
                    veriler[name].Add(id, value);
                }
            }
        }

        public String Get(String name, String id)
        {
            if (veriler.ContainsKey(name))
            {
                if (veriler[name].ContainsKey(id))
                {
                    return veriler[name][id];
                }
            }

            // Null covers both a missing language and a missing id; renameObject uses it to leave
            // the control's text as it is.
            return null;
        }

        private void renameObject(Control control, String name)
        {
            String val = Get(name, control.Name);

            if (val == null)
                return;

            // The exact type is compared, so subclasses of Label, Button or CheckBox are not
            // renamed.
            if (control.GetType() == typeof(Label))
            {
                Label obj = (Label)control;
                obj.Text = val;
            }
            else if (control.GetType() == typeof(Button))
            {
                Button obj = (Button)control;
                obj.Text = val;
            }
            else if (control.GetType() == typeof(CheckBox))
            {
                CheckBox obj = (CheckBox)control;
                obj.Text = val;
            }
        }

        private void renameBoxControls(Control control, String name)
        {
            foreach (Control c in control.Controls)
            {
                // Only exact GroupBox and Panel types are descended into; any other container goes
                // to renameObject, and its children are not visited.
                if (c.GetType() == typeof(GroupBox))
                {
                    renameBoxControls((GroupBox)c, name);
                }
                else if (c.GetType() == typeof(Panel))
                {
                    renameBoxControls((Panel)c, name);
                }
                else
                {
                    renameObject(c, name);
                }
            }
        }

        private void buttonFlatStyleChange(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c.GetType() == typeof(GroupBox))
                {
                    buttonFlatStyleChange((GroupBox) c);
                }
                else if (c.GetType() == typeof(Panel))
                {
                    buttonFlatStyleChange((Panel) c);
                }
                else if (c.GetType() == typeof(Button))
                {
                    Button obj = (Button)c;
                    obj.AutoEllipsis = true;
                    obj.FlatStyle = FlatStyle.Standard;
                }
            }
        }

        public void loadFormObjects(Form form, String name)
        {
            // An unregistered language name leaves the form untouched, including button styles.
            if (veriler.ContainsKey(name))
            {
                foreach (Control c in form.Controls)
                {
                    if (c.GetType() == typeof(GroupBox))
                    {
                        renameBoxControls((GroupBox)c, name);
                        if (Ayar.dil != "tr") buttonFlatStyleChange(c);
                    }
                    else if (c.GetType() == typeof(Panel))
                    {
                        renameBoxControls((Panel)c, name);
                        if (Ayar.dil != "tr") buttonFlatStyleChange(c);
                    }
                    else
                    {
                        renameObject(c, name);
                        // For a top-level control this walks only its children, so a Button placed
                        // directly on the form keeps its style.
                        if (Ayar.dil != "tr") buttonFlatStyleChange(c);
                    }
                }
            }
        }

    }
}
