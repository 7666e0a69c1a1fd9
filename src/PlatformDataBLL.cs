using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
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
            // GetObject returns null for a name with no resource, so the result is null then. A
            // resource that is not an Image throws InvalidCastException.
            ResourceManager resourceManager = new ResourceManager(typeof(Properties.Resources));
            Image img = (Image)resourceManager.GetObject(imgName);
            return img;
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
            Image bImage;
            foreach (string imgName in imgNameList)
            {
                bImage = (Image)resourceManager.GetObject(imgName);
                imgList.Add(bImage);
            }

            return imgList;
        }
    }
}
