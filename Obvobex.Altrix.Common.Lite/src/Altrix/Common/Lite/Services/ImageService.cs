/*
 * Supplies named images from resources through two caches: a 16x16, 32-bit ImageList preloaded at
 * construction with every image or icon in this assembly's resources for the current UI culture
 * and extended on demand, and a dictionary of unscaled originals filled only by GetOriginal. Both
 * paths load through LoadImage, which tries this assembly's resources and then other loaded
 * assemblies, and GetAsImage, which turns icons into bitmaps.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Lite.Properties;

namespace Obvobex.Altrix.Common.Lite.Services
{
	public sealed class ImageService : IImageService
	{
		private readonly ImageList imageList = null;
		private readonly Dictionary<string, Image> images = null;
		public ImageService()
		{
			this.imageList = new ImageList();
			this.images = new Dictionary<string, Image>();
			this.AfterCreatedImageList();
			this.AddResourceImages();
		}

		private void AfterCreatedImageList()
		{
			this.imageList.ImageSize = new Size(16,16);
			this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.TransparentColor = Color.Magenta;
        }

		private void AddResourceImages()
		{
			// The two true arguments create the set if needed and fall back to parent cultures.
			ResourceSet set = Resources.ResourceManager.GetResourceSet(Thread.CurrentThread.CurrentUICulture, true, true);
			if (set != null)
			{
				foreach(System.Collections.DictionaryEntry item in set) 
				{
					Image img = this.GetAsImage(item.Value);
					if (img != null)
						this.imageList.Images.Add(item.Key.ToString(), img);
				}
			}
		}
        
		public ImageList ImageList { get { return imageList; } }
		public ImageList.ImageCollection Images { get { return this.imageList.Images; } }

		#region IImageService Members

		/// <summary>
		/// Returns -1 when the name is not cached and cannot be loaded; a failed load is not
		/// remembered, so each call retries it.
		/// </summary>
		public int GetIndex(string imageName)
		{
			if (!this.Images.ContainsKey(imageName)) 
			{
				if (this.Add(imageName) == null)
					return -1;
			}
			return Images.IndexOfKey(imageName);
		}

		public Image Get(string imageName)
		{
			// On a first request the freshly loaded image is returned as is; later calls read it
			// back from the ImageList, which holds it at 16x16.
			if (!this.Images.ContainsKey(imageName))
				return Add(imageName);
			else
				return Images[Images.IndexOfKey(imageName)];
		}

		public Image GetOriginal(string imageName)
		{
			if (!this.images.ContainsKey(imageName)) 
			{
				Image img = this.LoadImage(imageName);
				if (img != null) 
				{
					this.images.Add(imageName, img);
				}
				return img;
			}
			else
				return images[imageName];
		}

		private Image LoadImage(string imageName)
		{
			Image	img = GetAsImage(Resources.ResourceManager.GetObject(imageName));
			if (img == null) 
			{
				// The fallback searches loaded assemblies whose name contains Obvobex, using each
				// one's Properties.Resources. The first match wins, and a failing assembly is
				// skipped.
				Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
				// Once an image is found, later assemblies are passed over by the null check
				// rather than by leaving the loop.
				foreach(Assembly asm in asms) 
				{
					if (img == null && asm.FullName.Contains("Obvobex")) 
					{
						try 
						{
							AssemblyName asmName = new AssemblyName(asm.FullName);
							ResourceManager resMan = new ResourceManager(asmName.Name + ".Properties.Resources", asm);
							string[] resources = asm.GetManifestResourceNames();
							foreach(string resource in resources) 
							{
								// Only manifest resources whose names contain the
								// Properties.Resources base name trigger a lookup, and the loop
								// stops at the first hit.
								if (resource.Contains(resMan.BaseName)) 
								{
									img = resMan.GetObject(imageName) as Image;
									if (img != null)
										break;
								}
							}
						} 
						catch 
						{
							img = null;
						}
					}
				}
			}
			return img;
		}

		public Image Add(string imageName)
		{
			Image img = this.LoadImage(imageName);
			if (img != null)
				imageList.Images.Add(imageName, img);
			return img;
		}
        

		private Image GetAsImage(object objeto)
		{
			Image img = objeto as Image;
			if (img == null)
			{
				Icon icon = objeto as Icon;
				if (icon != null)
					img = icon.ToBitmap();
			}
			return img;
		}
        
		#endregion
	}
}
