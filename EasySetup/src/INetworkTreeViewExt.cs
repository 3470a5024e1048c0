/*
 * Contract for a tree view of network devices: nodes are added under a port number and display
 * name, optionally with a lookup key and a NetworkTreeView.NameStyle. They are then found, tested
 * or removed by that key, and given a bitmap or image at a stated width and height.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using EasySetup.Properties;

namespace EasySetup
{
  interface INetworkTreeViewExt
  {
    NetworkTreeNode AddNode(String portNo, String name);
    NetworkTreeNode AddNode(object nodeKey, String portNo, String name);
    NetworkTreeNode AddNode(object nodeKey, String portNo, String name, NetworkTreeView.NameStyle nameStyle);

    void RemoveNode(NetworkTreeNode removeNode);
    void RemoveNodeByKey(object nodeKey);
    NetworkTreeNode GetNode(object nodeKey);
    Boolean ContainsKey(object nodeKey);

    void SetNodeImage(NetworkTreeNode node, Bitmap bmp, int width, int height);
    void SetNodeImage(NetworkTreeNode node, Image img, int width, int height);

    NetworkTreeNode SelectedNode { get; set; }   // AzWv3.8b 録画再生優先機能対応(ST003)(案3.8.0.3○)
    string[] CamTitleTextBox { get; }            // AzWv3.8b 録画再生優先機能対応(ST003)(案3.8.0.3○)
  }
}
