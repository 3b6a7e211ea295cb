using System;

namespace ScadaApp.Models
{
    /// <summary>
    /// Defines a data structure for container tree views that allows to read, navigate, check, and modify their nodes as a whole,
    /// along with methods to enumerate and to manipulate their structure.
    /// </summary>
    public class ProcessImageMenuTreeNode : ScadaApp.Models.TreeNode
    {
        /// <summary>
        /// This property indicates the text that appears to identify the desired node within the treeview.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// This property indicates the image to be displayed in the node's label area.
        /// </summary>
        public Uri IconSource { get; set; }

        /// <summary>
        /// This property indicates the type of containers displayed in the treeview.
        /// </summary>
        public string ProcessImageType { get; set; }

        /// <summary>
        /// This property indicates open containers in a new browser window.
        /// </summary>
        public string ProcessImageTarget { get; set; }

        /// <summary>
        /// This property shows the path of the container defined in the treeview.
        /// </summary>
        public string ProcessImagePath { get; set; }

        /// <summary>
        /// This property returns up the error message if container was not found or there are some errors in server side.
        /// </summary>
        public string ErrorItem { get; set; }

        /// <summary>
        /// Specifies whether the tree node is already expanded or not to show child nodes.
        /// </summary>
        public bool IsExpanded { get; set; }
    }
}
