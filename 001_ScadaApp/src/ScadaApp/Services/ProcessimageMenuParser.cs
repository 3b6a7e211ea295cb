/*
 * Downloads the process image menu XML and turns it into a tree of menu nodes. ParseAsync
 * authenticates the request by sending the current session id as a cookie for the credentials
 * host, validates the server certificate through CertificateValidator, and hands the response
 * stream to AddMenuEntries. AddMenuEntries walks the XML once, calling itself for each submenu so
 * that nested menus become child nodes of the preceding menuitem. Icon paths in the menu are
 * resolved against the visualization URI given at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using ScadaApp.Models;
using Xamarin.Essentials;

namespace ScadaApp.Services
{
    class ProcessimageMenuParser
    {
        private readonly ILanreRixService _lanreRixService;
        private readonly Uri _menuUri;
        private readonly Uri _visualizationUri;

        public ProcessimageMenuParser(Uri visualizationUri, Uri menuUri, ILanreRixService lanreRixService)
        {
            _lanreRixService = lanreRixService ?? throw new ArgumentNullException(nameof(lanreRixService));
            _menuUri = menuUri;
            _visualizationUri = visualizationUri;
        }


        /// <summary>
        /// The session cookie makes the request run under the login already held by the LanreRix
        /// service, so a session must exist before this is called.
        /// </summary>
        public async Task<Collection<ProcessImageMenuTreeNode>> ParseAsync()
        {
            var cookies = new CookieContainer();
            // Scoped to the host of the stored credentials with path "/", so it is sent only to
            // that host, and being Secure only over HTTPS.
            cookies.Add(new Cookie() 
                { HttpOnly = true, 
                  Domain = _lanreRixService.Credentials.Host.Host,
                  Name = "sid_scadaDAV",
                  Value = _lanreRixService.SessionId,
                  Secure = true,
                  Path = "/",
                });

            var httpClientHandler = new HttpClientHandler()
            {
                CookieContainer = cookies,
                ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate
            };
            var client = new HttpClient(httpClientHandler);

            var items = new Collection<ProcessImageMenuTreeNode>();

            using (var response = await client.GetAsync(_menuUri))
            {
                using (var stream = await response.Content.ReadAsStreamAsync())
                {
                    using (var reader = XmlReader.Create(stream))
                    {
                        AddMenuEntries(reader, items);

                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Fills items with the menuitem elements found at one nesting level; caption, icon,
        /// erroritem and submenu elements apply to the most recent menuitem.
        /// </summary>
        private void AddMenuEntries(XmlReader reader, Collection<ProcessImageMenuTreeNode> items)
        {
            // A placeholder that is never added to items, so content before the first menuitem is
            // dropped.
            var item = new ProcessImageMenuTreeNode();

            while (reader.Read())
            {
                if (reader.IsStartElement() || reader.IsEmptyElement)
                {
                    switch (reader.Name)
                    {
                        case "menuitem":
                            item = new ProcessImageMenuTreeNode()
                            {
                                ProcessImagePath = reader["xlink:href"] ?? String.Empty,
                                ProcessImageTarget = reader["xlink:target"] ?? String.Empty,
                                ProcessImageType = reader["hreftype"] ?? String.Empty,
                                IsExpanded = reader["initialState"] != "collapsed",
                                ChildNodes = new List<ITreeNode>()
                            };
                            items.Add(item);
                            break;

                        case "caption":
                            // Skips ahead to the first text node, whose value becomes the caption.
                            while (reader.Read() && reader.NodeType != XmlNodeType.Text) { }
                            item.Text = reader.Value;
                            break;

                        case "icon":
                            var hreftype = reader["xlink:href"] ?? "";
                            // The icon href is appended to the visualization URI path, so "/visu/"
                            // plus "img/a.png" becomes "/visu/img/a.png".
                            var builder = new UriBuilder(_visualizationUri);
                            builder.Path += hreftype;
                            item.IconSource = builder.Uri;
                            break;

                        case "erroritem":
                            item.ErrorItem = reader["tag"];
                            break;

                        case "submenu":
                            {
                                var submenuItems = new Collection<ProcessImageMenuTreeNode>();
                                // A self-closing submenu has no end tag, so recursing would
                                // consume the following siblings; it simply gets an empty child
                                // list.
                                if (!reader.IsEmptyElement)
                                    AddMenuEntries(reader, submenuItems);
                                item.ChildNodes = submenuItems.Cast<ITreeNode>().ToList();

                                break;
                            }
                    }
                }
                else if (reader.Name == "submenu")
                {
                    // The end tag of a submenu ends the nested call and returns control to the
                    // parent level; the top level stops at the end of the document.
                    break;
                }
            }
        }
    }
}
