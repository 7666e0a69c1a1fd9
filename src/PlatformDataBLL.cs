/*
 * Loads images from the project's Properties.Resources by resource name through a ResourceManager,
 * either one image or a list whose entries follow the order of the names given.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace ZalneRia
{
    /// <summary>
    /// 返回图片
    /// </summary>
    public class PlatformDataBLL
    {
        /// <summary>
        /// 返回图片(一张图片)
        /// </summary>
        /// <param name="imgName"></param>
        /// <returns></returns>
        public static Image GetImageByName(string imgName)
        {
            // A name missing from the resources gives null, and a resource that is not an Image
            // makes the cast throw.
            ResourceManager resourceManager = new ResourceManager(typeof(Properties.Resources));
            return (Image)resourceManager.GetObject(imgName);
        }
        /// <summary>
        /// 返回图片(多张图片)
        /// </summary>
        /// <param name="imgNameList"></param>
        /// <returns></returns>
        public static List<Image> GetImageList(List<string> imgNameList)
        {
            ResourceManager resourceManager = new ResourceManager(typeof(Properties.Resources));
            List<Image> imgList = new List<Image>();
            // Each name adds exactly one entry, so the result has the same count and order as the
            // input and may hold null entries.
            foreach (string imgName in imgNameList)
            {
                imgList.Add((Image)resourceManager.GetObject(imgName));
            }

            return imgList;
        }
    }
}
