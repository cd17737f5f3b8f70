/*
 * Keeps a shared 16x16 list of named images. The list is preloaded from this assembly's resources
 * and filled on demand by searching the resources of loaded assemblies whose names contain
 * Obvobex. Get and GetIndex add a missing name to the list the first time it is asked for.
 * GetOriginal keeps its own cache of unscaled images from the same search. Icons are turned into
 * bitmaps wherever a resource is read, and GetAppIcon picks one of two application icons from the
 * program type setting.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Properties;
using System.Collections.Generic;

namespace Obvobex.Altrix.Common.Services
{
    public sealed class ImageService : IImageService
    {
        /// <summary>
        /// Holds images at its ImageSize, so every image added here is shown at 16x16; GetOriginal
        /// bypasses it.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Cache for GetOriginal, keyed by the requested name; only images that were found are
        /// stored.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> images;

        public ImageService()
        {
            this.imageList = new System.Windows.Forms.ImageList();
            this.images = new Dictionary<string, Image>();

            this.AfterCreatedImageList();
            this.AddResourceImages();
        }

        private void AfterCreatedImageList()
        {
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // Magenta pixels are treated as transparent in the list's images.
            this.imageList.TransparentColor = Color.Magenta;
        }

        private void AddResourceImages()
        {
            ResourceSet r = null;
            // Uses the current UI culture, creating the set if needed and falling back to parent
            // cultures.
            r = Resources.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
            if (r != null)
            {
                IDictionaryEnumerator e = r.GetEnumerator();
                while (e.MoveNext())
                {
                    // Resources that are neither Image nor Icon, such as strings, give null and
                    // are skipped; the resource name becomes the image key.
                    Image i = this.GetAsImage(e.Value);
                    if (i != null)
                        this.imageList.Images.Add(e.Key.ToString(), i);
                }
            }
        }

        #region IImageService Members

        public ImageList ImageList
        {
            get { return imageList; }
        }


        public ImageList.ImageCollection Images
        {
            get { return imageList.Images; }
        }

        public int GetIndex(string imageName)
        {
            // A missing name triggers a load. Only when that load finds nothing is -1 returned;
            // otherwise the result is the index of the newly added image.
            if (!Images.ContainsKey(imageName) && (this.Add(imageName) == null))
            {
                return -1;
            }
            return Images.IndexOfKey(imageName);
        }

        public Image Get(string imageName)
        {
            // The first request for a name loads it and adds it to the list. A name found nowhere
            // returns null and is searched for again on the next call.
            if (!Images.ContainsKey(imageName))
            {
                return this.Add(imageName);
            }
            else
            {
                return Images[Images.IndexOfKey(imageName)];
            }
        }

        /// <summary>
        /// Devuelve Devuelve una imagen tamaño original
        /// </summary>
        /// <param name="imageName"></param>
        public Image GetOriginal(string imageName)
        {
            // A missing image is not cached, so every request for an unknown name repeats the full
            // assembly search.
            if (!this.images.ContainsKey(imageName))
            {
                var image = LoadImage(imageName);
                if (image != null)
                    this.images.Add(imageName, image);
                return image;
            }
            else
            {
                return this.images[imageName];
            }
        }

        /// <summary>
        /// Looks in this assembly's resources first, then in the Properties.Resources of every
        /// loaded assembly whose full name contains "Obvobex". Any exception from an assembly
        /// leaves the result null and the search continues.
        /// </summary>
        private Image LoadImage(string imageName)
        {
            Image r = GetAsImage(Resources.ResourceManager.GetObject(imageName));
            if (r == null)
            {
                //busco la imagen en todos los assemblies
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (a.FullName.Contains("Obvobex"))
                    {
                        try
                        {
                            AssemblyName an = new AssemblyName(a.FullName);
                            ResourceManager rm = new System.Resources.ResourceManager(an.Name + ".Properties.Resources", a);
                            var tt = a.GetManifestResourceNames();

                            foreach (var res in tt)
                            {
                                if (res.Contains(rm.BaseName))
                                {
                                    r = rm.GetObject(imageName) as Image;
                                    // The break ends only the inner loop; the outer loop
                                    // stops after the assembly that held a match.
                                    if (r != null)
                                        break;
                                }
                            }
                        }
                        catch
                        {
                            r = null;
                        }
                        if (r != null)
                            break;
                    }
                }
            }
            return r;
        }

        public Image Add(string imageName)
        {
            Image i = LoadImage(imageName);
            if (i != null)
            {
                // Stored under the requested name, so later Get and GetIndex calls find it without
                // another search.
                imageList.Images.Add(imageName, i);
            }
            return i;
        }
        #endregion

        private Image GetAsImage(object objeto)
        {
            // Icons are converted to bitmaps; any other type gives null.
            Image i = objeto as Image;
            if (i == null)
            {
                Icon ico = objeto as Icon;
                if (ico != null)
                {
                    i = ico.ToBitmap();
                }
            }
            return i;
        }

        public Icon GetAppIcon()
        {
            // The program type defaults to the ProgramType app key, or ENTERPRISE when that key is
            // missing. Once the user is authenticated, the first PROGRAMTYPE application parameter
            // overrides it. Only the exact value MES selects the MES icon, so mes gives the
            // Enterprise icon.
            string programType = AltrixApp.Services.Get<ISettingsService>().GetAppKey("ProgramType") ?? "ENTERPRISE";
            if (AltrixApp.Context.IsAuthenticated)
            {
                var progTypeParm = Obvobex.Altrix.Services.ParametroAplicacionService.Instance.GetValueByNombreParametro("PROGRAMTYPE");
                if (progTypeParm != null && progTypeParm.Length > 0)
                    programType = progTypeParm[0];
            }
            if (programType == "MES")
                return Resources.AltrixMES;
            else
                return Resources.AltrixEnterprise;
        }
    }
}
