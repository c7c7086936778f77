# Stand-ins for the launcher's two servers, both with TLS on this machine only:
#   servers.py https ROOT CERT  - the download server (documentation.example) on 127.0.0.1:443
#   servers.py ftps ROOT CERT   - the staging FTP server (cmsftp.example), implicit TLS on 127.0.0.1:990
import functools
import http.server
import ssl
import sys

mode, root, cert = sys.argv[1:4]

if mode == "https":
    handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=root)
    server = http.server.ThreadingHTTPServer(("127.0.0.1", 443), handler)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    server.serve_forever()
else:
    from pyftpdlib.authorizers import DummyAuthorizer
    from pyftpdlib.handlers import TLS_FTPHandler
    from pyftpdlib.servers import FTPServer

    class ImplicitTLSHandler(TLS_FTPHandler):
        """Secures the control channel at connect, before the greeting, as implicit FTPS does."""

        def handle(self):
            self.secure_connection(self.ssl_context)

        def handle_ssl_established(self):
            TLS_FTPHandler.handle(self)

    authorizer = DummyAuthorizer()
    authorizer.add_user("<FTP_USER>", "<FTP_PASSWORD>", root, perm="elradfmw")
    ImplicitTLSHandler.certfile = cert
    ImplicitTLSHandler.authorizer = authorizer
    FTPServer(("127.0.0.1", 990), ImplicitTLSHandler).serve_forever()
