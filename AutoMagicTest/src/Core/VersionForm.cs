/*
 * Ties a form to the version it was found in, keeps a list of pages for it, and flags whether the
 * form's action lies outside the version's internal URLs.
 */
using System;
using System.Collections.Generic;
using AutoMagicTest.Forms;

namespace AutoMagicTest.Core
{
    public class VersionForm
    {
        public Version Version { get; private set; }
        public Form Form { get; private set; }
        public List<Page> Pages { get; private set; }

        public Boolean IsExternal { get; private set; }

        public Boolean IsSent { get; set; }

        public VersionForm(Version version, Form form)
        {
            Version = version;
            Form = form;
            Pages = new List<Page>();

            SetExternalFlag();
        }

        /// <summary>
        /// Starts with an empty Form for the version's project and skips SetExternalFlag, so
        /// IsExternal stays false until the caller calls it.
        /// </summary>
        public VersionForm(Version version)
        {
            Version = version;
            Form = new Form(version.Project);
            Pages = new List<Page>();
        }

        public void SetExternalFlag()
        {
            IsExternal = !Version.CheckIsInternalUrl(Form.Action);
        }
    }
}
