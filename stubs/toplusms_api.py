#!/usr/bin/env python3
"""Stand-in for the SMS provider's HTTP API that TeldaDor.Sms posts its forms to; the provider
can't be had here. Start: python3 stubs/toplusms_api.py <port> <accounts file> <certificate file>,
then point the client at it with http_proxy=http://127.0.0.1:<port>. The API is served over HTTPS
only, in the tunnel the client opens through the proxy (CONNECT), with a self-signed certificate for
the API's host that openssl makes at start and writes to <certificate file> for the client to trust.
Accounts file: one account a line, "user password credit title1,title2" (stubs/hesaplar.txt).
Form fields: islem (1 send, 2 credit, 3 titles), user, pass; for a send also baslik, mesaj and
numaralar (comma-separated). Answers are fields separated by '|'; errors start with HATA."""
import itertools
import os
import ssl
import subprocess
import sys
import tempfile
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

hesaplar = {}
with open(sys.argv[2], encoding='utf-8') as dosya:
    for satir in dosya:
        if satir.strip() and not satir.startswith('#'):
            kullanici, parola, kontor, basliklar = satir.split()
            hesaplar[kullanici] = {'parola': parola, 'kontor': int(kontor), 'basliklar': basliklar.split(',')}
mesaj_no = itertools.count(1)
anahtar = os.path.join(tempfile.mkdtemp(), 'anahtar.pem')
subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '30', '-subj', '/CN=oldapi.toplusms.link',
                '-addext', 'subjectAltName=DNS:oldapi.toplusms.link', '-keyout', anahtar, '-out', sys.argv[3]],
               check=True, stderr=subprocess.DEVNULL)
baglam = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
baglam.load_cert_chain(sys.argv[3], anahtar)


def yanitla(alanlar):
    hesap = hesaplar.get(alanlar.get('user'))
    if hesap is None or hesap['parola'] != alanlar.get('pass'):
        return 'HATA|Kullanici adi veya parola hatali'
    islem = alanlar.get('islem')
    if islem == '2':
        return 'DONUS|%d' % hesap['kontor']
    if islem == '3':
        return 'DONUS|BASLiKLAR|' + ''.join(baslik + ';' for baslik in hesap['basliklar'])
    if islem != '1':
        return 'HATA|Bilinmeyen islem'
    if alanlar.get('baslik') not in hesap['basliklar']:
        return 'HATA|Baslik tanimli degil'
    numaralar = [numara for numara in alanlar.get('numaralar', '').split(',') if numara]
    if not numaralar:
        return 'HATA|Numara yok'
    if len(numaralar) > hesap['kontor']:
        return 'HATA|Yetersiz kontor'
    hesap['kontor'] -= len(numaralar)
    no = next(mesaj_no)
    print('mesaj %d: %s -> %s: %s' % (no, alanlar['baslik'], ','.join(numaralar), alanlar.get('mesaj', '')), flush=True)
    return 'DONUS|%d' % no


class Istek(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.connection = baglam.wrap_socket(self.connection, server_side=True)
        self.rfile = self.connection.makefile('rb')
        self.wfile = self.connection.makefile('wb')
        self.close_connection = False

    def do_POST(self):
        if not isinstance(self.connection, ssl.SSLSocket):
            self.send_error(403, 'HTTPS gerekli')
            return
        govde = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        alanlar = {ad: deger[0] for ad, deger in parse_qs(govde, keep_blank_values=True).items()}
        yanit = yanitla(alanlar).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(yanit)))
        self.send_header('Connection', 'close')
        self.end_headers()
        self.wfile.write(yanit)
        self.close_connection = True


HTTPServer(('127.0.0.1', int(sys.argv[1])), Istek).serve_forever()
